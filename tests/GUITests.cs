using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using ixteRix;

[TestFixture]
public class GUITests
{
  string dir, savegame, plain;
  GUI form;

  [SetUp]
  public void MakeFolder()
  {
    dir = Path.Combine(Path.GetTempPath(), "ixteRix tests " + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(dir);
    savegame = Path.Combine(dir, "save game.sav");
    plain = Path.Combine(dir, "decompressed");
  }

  [TearDown]
  public void CloseWindow()
  {
    if (form != null) form.Close();
    form = null;
    Directory.Delete(dir, true);
  }

  // Shows the window with "earlier" in its console box; each file dialog holds the file that
  // a user picks there: the savegame and the decompressed file.
  RichTextBox ShowWindow(string earlier)
  {
    form = new GUI();
    form.Show();
    Field<OpenFileDialog>(form, "openInput").FileName = savegame;
    Field<SaveFileDialog>(form, "saveOutput").FileName = plain;
    Field<OpenFileDialog>(form, "openInputComp").FileName = plain;
    Field<OpenFileDialog>(form, "openOutputComp").FileName = savegame;
    RichTextBox console = Field<RichTextBox>(form, "ConsoleOutput");
    console.Text = earlier;
    return console;
  }

  static T Field<T>(object owner, string name)
  {
    return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
  }

  // Clicks a button of the window and answers each modal file dialog it opens, in turn,
  // with the button that "answer" picks from that dialog.
  void Click(string button, Func<Form, IButtonControl> answer)
  {
    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
    timer.Tick += delegate
    {
      foreach (Form open in Application.OpenForms)
      {
        if (open.Modal && open.Visible)
        {
          answer(open).PerformClick();
          return;
        }
      }
    };
    timer.Start();
    try { Field<Button>(form, button).PerformClick(); }
    finally { timer.Dispose(); }
  }

  static byte[] Deflate(byte[] data)
  {
    MemoryStream packed = new MemoryStream();
    using (DeflateStream deflate = new DeflateStream(packed, CompressionMode.Compress))
      deflate.Write(data, 0, data.Length);
    return packed.ToArray();
  }

  static byte[] Inflate(byte[] data)
  {
    MemoryStream plain = new MemoryStream();
    using (DeflateStream inflate = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress))
      inflate.CopyTo(plain);
    return plain.ToArray();
  }

  // Files this process holds open, once the collector has closed those that nothing holds.
  static int OpenFilesBefore()
  {
    GC.Collect();
    GC.WaitForPendingFinalizers();
    return Directory.GetFiles("/proc/self/fd").Length;
  }

  [Test]
  public void StartShowsWindowWithLogoAndIcon()
  {
    Form shown = null;
    bool logo = false, icon = false;
    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
    timer.Tick += delegate
    {
      timer.Dispose();
      shown = Application.OpenForms[0];
      logo = shown.Visible && Field<PictureBox>(shown, "calvilin").Image != null;
      // A form without an icon of its own shows the shared default one.
      icon = shown.Icon != new Form().Icon;
      shown.Close();
    };
    timer.Start();
    typeof(GUI).Assembly.EntryPoint.Invoke(null, null);

    Assert.IsInstanceOf<GUI>(shown);
    Assert.AreEqual("Generic GUI by calvilin v1.0", shown.Text);
    Assert.IsTrue(logo, "window shown with its logo");
    Assert.IsTrue(icon, "window icon");
  }

  [Test]
  public void CompressReplacesSavegameAndConsoleText()
  {
    // A large savegame: the converter takes longer than two seconds over it.
    char[] letters = new char[40000000];
    Random random = new Random(1);
    for (int i = 0; i < letters.Length; i++) letters[i] = (char)('a' + random.Next(2));
    string text = new string(letters);
    File.WriteAllText(plain, text);
    File.WriteAllText(savegame, "old savegame");
    RichTextBox console = ShowWindow("earlier output");
    int openFiles = OpenFilesBefore();

    Click("Compress", dialog => dialog.AcceptButton);

    Assert.AreEqual(openFiles, Directory.GetFiles("/proc/self/fd").Length, "files left open");
    Assert.AreEqual(text, Encoding.ASCII.GetString(Inflate(File.ReadAllBytes(savegame))));
    StringAssert.StartsWith("compressed \"" + plain + "\"", console.Text);
    Assert.AreEqual(console.Lines[0] + "\n", console.Text);
  }

  [Test]
  public void DecompressAppendsToConsole()
  {
    byte[] text = Encoding.ASCII.GetBytes("savegame text");
    File.WriteAllBytes(savegame, Deflate(text));
    RichTextBox console = ShowWindow("earlier output\n");
    int openFiles = OpenFilesBefore();

    Click("Decompress", dialog => dialog.AcceptButton);

    Assert.AreEqual(openFiles, Directory.GetFiles("/proc/self/fd").Length, "files left open");
    CollectionAssert.AreEqual(text, File.ReadAllBytes(plain));
    StringAssert.StartsWith("earlier output\ndecompressed \"" + savegame + "\"", console.Text);
  }

  [Test]
  public void CancelAtFirstDialogRunsNothing()
  {
    File.WriteAllBytes(savegame, Deflate(Encoding.ASCII.GetBytes("savegame text")));
    RichTextBox console = ShowWindow("earlier output");

    int dialogs = 0;
    Click("Decompress", dialog => dialogs++ == 0 ? dialog.CancelButton : dialog.AcceptButton);

    Thread.Sleep(1000);
    Assert.IsFalse(File.Exists(plain));
    Assert.AreEqual("earlier output", console.Text);
  }
}
