using System;
using System.ComponentModel;
using System.IO;

/// <summary>
/// Directory work for the generated program: file counts, and a copy that runs in the background
/// and reports its progress.
/// </summary>
public class IOOperations
{
    public event ProgressChangedEventHandler ProgressChanged;
    public event EventHandler Completed;

    public long DirectoryFileCount(string path)
    {
        return Directory.GetFiles(path, "*", SearchOption.AllDirectories).LongLength;
    }

    /// <summary>
    /// Copies a directory with all it holds; ProgressChanged gives the percent copied and
    /// Completed follows the last file.
    /// </summary>
    public void DirectoryCopyEx(string source, string destination)
    {
        BackgroundWorker worker = new BackgroundWorker();
        worker.WorkerReportsProgress = true;
        worker.DoWork += delegate(object sender, DoWorkEventArgs e)
        {
            string root = Path.GetFullPath(source).TrimEnd(Path.DirectorySeparatorChar);
            Directory.CreateDirectory(destination);
            foreach (string dir in Directory.GetDirectories(root, "*", SearchOption.AllDirectories))
            {
                Directory.CreateDirectory(Path.Combine(destination, dir.Substring(root.Length + 1)));
            }
            string[] files = Directory.GetFiles(root, "*", SearchOption.AllDirectories);
            for (int i = 0; i < files.Length; i++)
            {
                File.Copy(files[i], Path.Combine(destination, files[i].Substring(root.Length + 1)), true);
                worker.ReportProgress((i + 1) * 100 / files.Length);
            }
        };
        worker.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(this, e);
            }
        };
        worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                throw e.Error;
            }
            if (Completed != null)
            {
                Completed(this, EventArgs.Empty);
            }
        };
        worker.RunWorkerAsync();
    }
}
