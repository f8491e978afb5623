/*
 * Tests the managed engine helpers end to end: result chaining, collection extensions, zip
 * archives, exception-to-XML conversion, translation, the two-button prompt and the HTTP client.
 * The static constructor sets the language and mode on EngineStandIn before any test body runs,
 * and the translation test depends on that. The prompt test runs its dialogs on an STA thread and
 * answers them with a WinForms timer. The HTTP test starts an HttpListener on a free loopback port
 * and serves up to five requests from a background thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Ixritra.Engine.Core.Interop;
using Ixritra.Engine.Core.Managed;
using Ixritra.Exceptions;
using RenlaLio.Core.Managed;
using RenlaLio.Core.Managed.Collections;
using Xunit;

namespace Engine.Tests
{
    /// <summary>
    /// Supplies the "core" group and "Managed/Tests" context for Translate calls on this type. The
    /// lookup key in the translation test is built from these two values plus the type name.
    /// </summary>
    [Translation("core", "Managed/Tests")]
    public class ManagedTranslated { }

    public class ManagedTests
    {
        static ManagedTests()
        {
            // LanguageUtil reads the language once per process; nothing else in this run touches it first.
            EngineStandIn.LanguageCode = "de";
            // A static constructor runs before the first test instance is created, so these
            // settings are in place before any test reads them.
            EngineStandIn.TestingSystemMode = true;
        }

        [Fact]
        public void Expected_reports_success_failure_and_chains()
        {
            // Three results: a plain value, a null and a thrown exception. A null result counts as
            // a failure, and the exception's message is kept in Failure<int>.Error.
            Expected<int> ok = Expected.Try(() => 2);
            Expected<string> nothing = Expected.Try<string>(() => null);
            Expected<int> thrown = Expected.Try<int>(() => throw new InvalidOperationException("boom"));
            Assert.Equal(2, ok.ResultOr(-1));
            Assert.True(nothing.Failed());
            Assert.Contains("boom", ((Failure<int>)thrown).Error);
            // Map chains over a success: 2 doubled is 4, which then becomes the string "4".
            // Mapping over a failure stays failed.
            Assert.Equal("4", ok.Map(x => x * 2).Map(x => x.ToString()).GetResult());
            Assert.True(thrown.Map(x => x * 2).Failed());
            // IfSuccessful yields the inner result after an outer success, so an inner failure or
            // a null inner result fails the whole chain. Calling Failed on a null Expected also
            // reports failure.
            Assert.True(ok.IfSuccessful(x => Failure.FromError("inner")).Failed());
            Assert.True(Success.Make().IfSuccessful(() => Failure.FromError("inner")).Failed());
            Assert.True(Success.Make().IfSuccessful(() => Success.Make()).WasSuccessful());
            Assert.True(Success.Make().IfSuccessful(() => null).Failed());
            Assert.True(((Expected<int>)null).Failed());
        }

        [Fact]
        public void Dictionary_and_enumerable_extensions()
        {
            var d = new Dictionary<string, int> { { "a", 1 }, { "b", 2 }, { "c", 3 } };
            // Without removes the listed keys, leaving only "b". IsEqualTo compares keys and
            // values regardless of insertion order, as the reordered dictionary shows. One changed
            // value (c is 4 instead of 3) makes it false.
            var without = d.Without(new[] { "a", "c" });
            Assert.Equal(new[] { "b" }, without.Keys.ToArray());
            Assert.True(d.Without("b").IsEqualTo(new Dictionary<string, int> { { "c", 3 }, { "a", 1 } }));
            Assert.False(d.IsEqualTo(new Dictionary<string, int> { { "a", 1 }, { "b", 2 }, { "c", 4 } }));
            // ToList maps each element of a non-generic ArrayList through the lambda, so 1 and 2
            // become 10 and 20.
            var list = new System.Collections.ArrayList { 1, 2 }.ToList(o => (int)o * 10);
            Assert.Equal(new[] { 10, 20 }, list.Cast<int>().ToArray());
            int sum = 0;
            new[] { 1, 2, 3 }.ForEach(x => sum += x);
            Assert.Equal(6, sum);
        }

        [Fact]
        public void Zip_of_folder_and_of_file_unzips_to_the_same_content()
        {
            // Each run works in its own GUID-named temp folder, so parallel or repeated runs do
            // not collide.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string src = Path.Combine(root, "src"), sub = Path.Combine(src, "sub");
            Directory.CreateDirectory(sub);
            File.WriteAllText(Path.Combine(src, "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(sub, "b.txt"), "beta");
            string error = null, zip = Path.Combine(root, "f.zip"), one = Path.Combine(root, "one.zip");
            Assert.True(Zip.CreateZipArchiveReturnTrueIfSuccessful(zip, src, "*.*", true, ref error), error);
            Assert.True(Zip.CreateZipArchiveReturnTrueIfSuccessful(one, Path.Combine(sub, "b.txt"), null, false, ref error), error);
            Assert.Equal(new[] { src }, Directory.GetDirectories(root));       // no folder left beside the archives
            string outDir = Path.Combine(root, "out");
            Assert.True(Zip.ExtractZipArchiveReturnTrueIfSuccessful(zip, outDir, ref error), error);
            Assert.True(Zip.ExtractZipArchiveReturnTrueIfSuccessful(one, outDir, ref error), error);
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(outDir, "a.txt")));
            Assert.Equal("beta", File.ReadAllText(Path.Combine(outDir, "sub", "b.txt")));
            Assert.Equal("beta", File.ReadAllText(Path.Combine(outDir, "b.txt")));
            // A missing archive makes extraction return false rather than throw.
            Assert.False(Zip.ExtractZipArchiveReturnTrueIfSuccessful(Path.Combine(root, "none.zip"), outDir, ref error));
            Directory.Delete(root, true);
        }

        [Fact]
        public void ExceptionXElement_nests_inner_exceptions()
        {
            var inner = new ArgumentException("bad arg");
            inner.Data["line"] = 12;
            inner.Data["2nd try"] = true;       // not an XML name as it stands
            // With true passed, the stack trace is left out, as the null StackTrace check below
            // confirms.
            XElement x = new ExceptionXElement(new InvalidOperationException("outer", inner), true);
            // Element names are the exception type's full name with the dots removed. The inner
            // exception becomes a child element of the same form. Each Data entry becomes a child
            // of Data, with its key XML-encoded when it is not a valid name.
            Assert.Equal("SystemInvalidOperationException", x.Name.LocalName);
            Assert.Equal("outer", (string)x.Element("Message"));
            XElement nested = x.Element("SystemArgumentException");
            Assert.Equal("bad arg", (string)nested.Element("Message"));
            Assert.Equal("12", (string)nested.Element("Data").Element("line"));
            Assert.Equal("True", (string)nested.Element("Data").Element(System.Xml.XmlConvert.EncodeLocalName("2nd try")));
            Assert.Null(x.Element("StackTrace"));
        }

        [Fact]
        public void LanguageUtil_translates_through_ISys()
        {
            // Keys have the form group|context|text. For a type, the context is the attribute's
            // context and the type name joined by a colon. "Depth:" is looked up whole and comes
            // back as "Tiefe:", so the trailing colon is put back on output. Text with no entry,
            // such as "Width", comes back unchanged.
            EngineStandIn.Translations["core|Managed/Tests:ManagedTranslated|Depth:"] = "Tiefe";
            EngineStandIn.Translations["core|ctx|Save"] = "Speichern";
            Assert.Equal("Tiefe:", "Depth:".Translate(typeof(ManagedTranslated)));
            Assert.Equal("Speichern", LanguageUtil.TranslateMessage("core", "ctx", "Save"));
            Assert.Equal("Width", "Width".Translate(typeof(ManagedTranslated)));
        }

        /// <summary>
        /// Shows the damaged-file prompt and clicks the named button once the prompt form appears.
        /// bUserAgreesToContinue blocks until the dialog closes, so the click comes from a WinForms
        /// timer that ticks on the same thread's message loop while the modal dialog runs, polling
        /// every 100 ms.
        /// </summary>
        static bool Answer(string button)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var prompt = Application.OpenForms.OfType<DualChoicePrompt>().FirstOrDefault();
                if (prompt == null) return;
                // Stopping before the click keeps this handler from firing again on a later
                // prompt.
                timer.Stop();
                ((Button)prompt.Controls.Find(button, true)[0]).PerformClick();
            };
            timer.Start();
            return UI.bUserAgreesToContinue("/data/line1.gdb", "Repair", "The file is damaged. Continue?", "Continue", "Stop");
        }

        [Fact]
        public void DualChoicePrompt_returns_the_chosen_answer()
        {
            Exception failure = null;
            // The start values are the opposite of the expected answers, so a prompt that never
            // sets them fails the checks.
            bool first = false, second = true;
            var t = new Thread(() =>
            {
                try { first = Answer("choice1Button"); second = Answer("choice2Button"); }
                catch (Exception e) { failure = e; }
            });
            // WinForms dialogs need a single-threaded apartment, and the test runner's own thread
            // is not guaranteed to be one.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // The 30-second limit turns a prompt that never closes into a failed assertion instead
            // of a hung run.
            Assert.True(t.Join(30000), "dialog did not close");
            Assert.Null(failure);
            Assert.True(first);
            Assert.False(second);
        }

        [Fact]
        public void Http_get_and_post_against_a_local_server()
        {
            int port;
            // Binding to port 0 lets the OS pick a free port. The probe is stopped at once so
            // HttpListener can take that port.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            var serving = new Thread(() =>
            {
                // Serves up to five requests. /locked always gets 401. Any other path is echoed as
                // method, path and body, so a GET with no body yields "GET /items/7 " with a
                // trailing space.
                for (int i = 0; i < 5; i++)
                {
                    // GetContext blocks until a request arrives, so the thread keeps waiting if
                    // fewer than five come.
                    var ctx = server.GetContext();
                    if (ctx.Request.Url.AbsolutePath == "/locked")
                    {
                        ctx.Response.StatusCode = 401;
                        ctx.Response.Close();
                        continue;
                    }
                    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    byte[] reply = Encoding.UTF8.GetBytes(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + body);
                    ctx.Response.ContentLength64 = reply.Length;
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                }
            });
            serving.Start();
            try
            {
                Assert.Equal("GET /items/7 ", Fetch(port, null));
                Assert.Equal("POST /items/7 x=1", Fetch(port, "x=1"));
                Assert.False(new HTTP("http://127.0.0.1:" + port + "/", 5).Send("locked", true));     // refused on every try
            }
            finally
            {
                // The join is bounded because the thread may still be waiting in GetContext.
                // Closing the listener afterwards ends that wait.
                serving.Join(5000);
                server.Close();
            }

            // the proxy in use is reported with its bypass list
            IWebProxy saved = WebRequest.DefaultWebProxy;
            // A fixed proxy makes the result independent of the machine's settings. Bypass entries
            // are regular expressions, reported joined by semicolons.
            WebRequest.DefaultWebProxy = new WebProxy("http://localhost:3128", false, new[] { "intranet\\.local", "10\\..*" });
            try
            {
                string proxy = "", bypass = "";
                Assert.True(HTTP.bGetAutoDetectedProxy("http://www.example.com/a", ref proxy, ref bypass));
                Assert.Equal(("localhost:3128", "intranet\\.local;10\\..*"), (proxy, bypass));
            }
            finally
            {
                // The global default proxy is restored so later tests see the original setting.
                WebRequest.DefaultWebProxy = saved;
            }
        }

        /// <summary>
        /// Sends one request for items/7 and returns the body collected by the receive callback.
        /// When post is given, the send callback writes it as the request body and the server
        /// echoes it back as a POST; otherwise a GET is made.
        /// </summary>
        static string Fetch(int port, string post)
        {
            var http = new HTTP("http://127.0.0.1:" + port + "/", 5);
            string received = null;
            if (post != null)
                http.SetSendCallback(() => { byte[] b = Encoding.ASCII.GetBytes(post); http.WriteData(b, 0, b.Length); return true; });
            http.SetReceiveCallback((int length, ref bool close) =>
            {
                var buffer = new byte[length];
                int n, total = 0;
                while (total < length && (n = http.ReadData(buffer, total, length - total)) > 0) total += n;
                received = Encoding.UTF8.GetString(buffer, 0, total);
                return true;
            });
            Assert.True(http.Send("items/7", true));
            return received;
        }
    }
}
