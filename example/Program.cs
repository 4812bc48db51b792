/*
 * Prints a file choice, then a folder choice, both starting at args[0] when given.
 */
using System;

namespace FileBrowser
{
    class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string defaultPath = args.Length > 0 ? args[0] : null;
            FileOperation fileOperation = new FileOperation();
            Console.WriteLine(fileOperation.OpenFile(defaultPath));
            Console.WriteLine(fileOperation.OpenDirectory(defaultPath));
        }
    }
}
