/*
 * Page for the G864 project type: its go-to-page command handler opens a new "G864" project page,
 * and its open-file button hands "G864" and "G-864" to the inherited OpenProjectFile.
 */
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using System.Windows.Markup;
using Serilog;
using MagDataLib;
using HtmlAgilityPack;
using System.Xml.XPath;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for MainG864Page.xaml
    /// </summary>
    public partial class MainG864Page : GenericProjectPage
    {
        public MainG864Page()
        {
            InitializeComponent();
        }

        private void GoToPageExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // A non-string parameter, or any string other than "NewSurvey.xaml", does nothing.
            if ( e.Parameter is string str)
            {
                switch (str)
                {
                    case "NewSurvey.xaml":
                        {
                            NavigationService.Navigate(new NewProject("G864"));
                            break;
                        }
                }
            }
        }


        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            OpenProjectFile("G864", "G-864");
        }
    }
}
