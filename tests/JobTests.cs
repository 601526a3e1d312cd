/*
 * Runs the whole program through MyProject.Application.Run on Form1 and acts on the form from its
 * Shown handler, which then closes the form so Run returns. The tests pass input and output
 * through the process-wide clipboard, with Button1 doing the transform.
 */
using System;
using System.Windows.Forms;
using WindowsApp1.My;
using Xunit;

// Forms running at once crash libgdiplus under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApp1.Tests
{
    public class JobTests
    {
        // Starts the program as its Main does, lets whileShown use the shown Form1, then closes it;
        // ends the message loop after 10 s if Form1 isn't shown.
        private static void RunProgram(Action<Form1> whileShown)
        {
            var form = MyProject.Forms.Form1;
            // Shown fires inside Run's message loop once the form first appears; closing it there
            // ends the loop.
            form.Shown += (sender, e) =>
            {
                whileShown(form);
                form.Close();
            };
            using (var timeout = new Timer() { Interval = 10000, Enabled = true })
            {
                timeout.Tick += (sender, e) => Application.ExitThread();
                MyProject.Application.Run(new string[0]);
            }
        }

        [Fact]
        public void RunShowsForm1UntilItIsClosedThenShutsDown()
        {
            Form1 shown = null;
            var shutdown = false;
            // Shutdown sees Form1 already disposed only if it is raised after the form closed.
            EventHandler onShutdown = (sender, e) => shutdown = shown.IsDisposed;
            MyProject.Application.Shutdown += onShutdown;
            // If Form1 isn't visible when Shown fires, shown stays null and the asserts below
            // throw.
            RunProgram(form => shown = form.Visible ? form : null);
            MyProject.Application.Shutdown -= onShutdown;

            Assert.Equal("RTF to FASTA", shown.Text);
            Assert.Equal("Transform", shown.Button1.Text);
            Assert.True(shutdown);
        }

        [Fact]
        public void TransformTurnsClipboardTextIntoFasta()
        {
            // The expected result shows each name's rows from both blank-line-separated blocks
            // joined into one line under a '>' header.
            const string text = "Seq1     ACGT ACGT.. 10\r\nSeq2     ACGA AC.T-- 10\r\n\r\nSeq1     TTTT\r\nSeq2     GGGG\r\n";
            string result = null, fromLineFeeds = null;
            RunProgram(form =>
            {
                Clipboard.SetText(text);
                form.Button1.PerformClick();
                result = Clipboard.GetText();
                // The same text with bare line feeds must give the same result.
                Clipboard.SetText(text.Replace("\r\n", "\n"));
                form.Button1.PerformClick();
                fromLineFeeds = Clipboard.GetText();
            });

            Assert.Equal(">Seq1    \r\nACGTACGT----TTTT\r\n>Seq2    \r\nACGAAC-T----GGGG\r\n", result);
            Assert.Equal(result, fromLineFeeds);
        }

        [Fact]
        public void TransformLeavesAnEmptyClipboardEmpty()
        {
            string result = null;
            RunProgram(form =>
            {
                Clipboard.Clear();
                form.Button1.PerformClick();
                result = Clipboard.GetText();
            });

            // The clipboard holds no text, so GetText gives an empty string; this checks that
            // Button1 put no text there.
            Assert.Equal("", result);
        }
    }
}
