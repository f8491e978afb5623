using System;

using Ixritra.Engine.Core.SWIG;

namespace Ixritra.Engine.Core.Managed
{
    public static class UI
    {
        /// <summary>
        /// This function gets called when the application needs to ask the user whether it may continue.
        /// </summary>
        /// <param name="fileName">The file that was considdered to be broken</param>
        /// <param name="dialogTitle">The title of the dialog</param>
        /// <param name="dialogText">The message of the dialog</param>
        /// <param name="choice1Text">The text for the positive or negative responce option</param>
        /// <param name="choice2Text">The text for the negative or positive responce option</param>
        /// <returns>true if the application may continiue based on the user input, false otherwise</returns>
        public static bool bUserAgreesToContinue(string fileName, string dialogTitle, string dialogText,
                                                 string choice1Text, string choice2Text)
        {
            RenlaLio.Core.Managed.DualChoicePrompt prompt =
                new RenlaLio.Core.Managed.DualChoicePrompt(fileName,
                dialogTitle, dialogText, choice1Text, choice2Text);
            // Closing the dialog without choosing counts as whatever IsFirstChoiceSelected
            // reports.
            prompt.ShowDialog();
            return prompt.IsFirstChoiceSelected;
        }

        /// <summary>
        /// This function gets called when a warning needs to be displayed
        /// </summary>
        /// <param name="fileName">The filename (if any) that the warning concerns</param>
        /// <param name="dialogTitle">The title of the dialog</param>
        /// <param name="dialogText">The message of the dialog</param>
        public static void ShowWarning(string fileName, string dialogTitle, string dialogText)
        {
            // Example: title "Load", file "C:\d\a.grd" gives "Load - a.grd". With no file name
            // only the title is shown, since GetFileName returns null or empty.
            String prefix = dialogTitle;
            if (!string.IsNullOrEmpty(fileName))
                prefix += " - ";
            prefix += System.IO.Path.GetFileName(fileName);

            System.Windows.Forms.MessageBox.Show(dialogText, prefix,
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Warning);
        }

        /// <summary>
        /// This function gets called when an alert needs to be displayed
        /// </summary>
        /// <param name="fileName">The filename (if any) that the error concerns</param>
        /// <param name="dialogTitle">The title of the dialog</param>
        /// <param name="dialogText">The message of the dialog</param>
        public static void ShowError(string fileName, string dialogTitle, string dialogText)
        {
            // Same caption rule as ShowWarning.
            String prefix = dialogTitle;
            if (!string.IsNullOrEmpty(fileName))
                prefix += " - ";
            prefix += System.IO.Path.GetFileName(fileName);

            System.Windows.Forms.MessageBox.Show(dialogText, prefix,
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Error);
        }
    }
}
