/*
 * Each button click runs dd.exe: two dialogs pick an input and a target file, then dd.exe starts
 * with a mode flag and both quoted paths. Its standard output is captured and shown in the text
 * box. Cancelling either dialog ends the click before anything runs.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace ixteRix
{
  public partial class GUI : Form
  {
    public GUI()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Runs dd.exe with -d; the target comes from a save dialog, so it need not exist yet.
    /// </summary>
    private void Decompress_Click(object sender, EventArgs e)
    {
      string inFile;
      if (openInput.ShowDialog() == DialogResult.OK)
      {
        inFile = openInput.FileName;
      }
      else { 
      return; }
      // now output target dialog
      string outFile;
      if (saveOutput.ShowDialog() == DialogResult.OK)
      {
        outFile = saveOutput.FileName;
      }
      else
      {
        return;
      }


      ProcessStartInfo myProcessStartInfo = new ProcessStartInfo("dd.exe");
      // Quoting each path keeps paths with spaces as single arguments.
      myProcessStartInfo.Arguments = " -d \"" + inFile + "\" \"" + outFile + "\"";
      myProcessStartInfo.RedirectStandardOutput = true;
      myProcessStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
      // UseShellExecute must be false for RedirectStandardOutput to take effect.
      myProcessStartInfo.UseShellExecute = false;
     

      Process myProcess = Process.Start(myProcessStartInfo);

      System.IO.StreamReader myStreamReader = myProcess.StandardOutput;
      // Reads until the converter closes its output, so it never blocks on a full pipe,
      // then waits for it to exit.
      string myString = myStreamReader.ReadToEnd();
      myProcess.WaitForExit();
      // Appending keeps the output of earlier runs in the box.
      this.ConsoleOutput.Text += myString;
      this.ConsoleOutput.Text += myStreamReader.CurrentEncoding;
      myStreamReader.Dispose();
      myProcess.Dispose();
    }

    /// <summary>
    /// Runs dd.exe with -c; the target comes from an open dialog, which by default accepts only an
    /// existing file.
    /// </summary>
    private void Compress_Click(object sender, EventArgs e)
    {
      string inFile;
      if (openInputComp.ShowDialog() == DialogResult.OK)
      {
        inFile = openInputComp.FileName;
      }
      else
      {
        return;
      }
      // now output target dialog
      string outFile;
      if (openOutputComp.ShowDialog() == DialogResult.OK)
      {
        outFile = openOutputComp.FileName;
      }
      else
      {
        return;
      }


      ProcessStartInfo myProcessStartInfo = new ProcessStartInfo("dd.exe");
      myProcessStartInfo.Arguments=" -c \"" + inFile + "\" \"" + outFile + "\"";
      myProcessStartInfo.RedirectStandardOutput = true;
      myProcessStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
      myProcessStartInfo.UseShellExecute = false;

      Process myProcess = Process.Start(myProcessStartInfo);

      System.IO.StreamReader myStreamReader = myProcess.StandardOutput;
      string myString = myStreamReader.ReadToEnd();
      myProcess.WaitForExit();
      // Unlike decompression, this replaces the box's text with this run's output alone.
      this.ConsoleOutput.Text = myString;
      myStreamReader.Dispose();
      myProcess.Dispose();
    }
  }
}
