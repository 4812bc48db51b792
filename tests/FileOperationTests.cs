/*
 * Drives the dialogs without a user: a timer fires once the modal dialog is pumping messages,
 * optionally types a name, then clicks accept or cancel, and the tests check the returned path or
 * null.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FileBrowser
{
    public class FileOperationTests
    {
        /// <summary>
        /// Each test instance gets a new random temp folder as the dialogs' start.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        string Answer(Func<string, string> open, string name, bool accept)
        {
            // A Forms timer ticks on this thread's message loop, so it fires only while open
            // blocks in the modal dialog.
            Timer timer = new Timer();
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Form dialog = Application.OpenForms[0];
                if (name != null)
                {
                    dialog.ActiveControl.Text = name;
                }
                (accept ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
            };
            timer.Start();
            return open(folder);
        }

        [Fact]
        public void OpenFile()
        {
            string file = Path.Combine(folder, "model.fbx");
            File.WriteAllText(file, "");
            Assert.Equal(file, Answer(new FileOperation().OpenFile, "model.fbx", true));
            Assert.Null(Answer(new FileOperation().OpenFile, null, false));
        }

        [Fact]
        public void OpenDirectory()
        {
            Assert.Equal(folder, Answer(new FileOperation().OpenDirectory, null, true));
            Assert.Null(Answer(new FileOperation().OpenDirectory, null, false));
        }
    }
}
