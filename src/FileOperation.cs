using System.Windows.Forms;

namespace FileBrowser
{
    public class FileOperation
    {
        public FileOperation()
        {
            
        }

        /// <summary>
        /// Shows a modal file picker limited to .fbx files and returns the full path of the chosen
        /// file, or null when the user cancels or closes the dialog, so callers must check for
        /// null.
        /// </summary>
        public string OpenFile(string defaultPath)
        {
            FileDialog fileDialog = new OpenFileDialog();

            // A null path leaves the dialog's own default starting folder in place.
            if (defaultPath != null)
            {
                fileDialog.InitialDirectory = defaultPath;
            }


            fileDialog.Title = "Select fbx file";
            fileDialog.Filter = "fbx files (*.fbx)|*.fbx";
            fileDialog.FilterIndex = 0;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                return fileDialog.FileName.ToString();
            }
            
            return null;
        }

        /// <summary>
        /// Shows a modal folder picker, preselecting defaultPath when it is given, and returns the
        /// chosen folder or null if the dialog ends without OK.
        /// </summary>
        public string OpenDirectory(string defaultPath)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if (defaultPath != null)
            {
                folderDialog.SelectedPath = defaultPath;
            }

            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                return folderDialog.SelectedPath;
            }
            return null;

        }
    }
    

}
