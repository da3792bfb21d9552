// Stand-in for dd.exe, the outside savegame converter that ixteRix runs; the real one is not to be had.
// "-d IN OUT" inflates IN into OUT and "-c IN OUT" deflates IN into OUT (raw Deflate);
// it prints one line saying what it did.
using System;
using System.IO;
using System.IO.Compression;

static class DD
{
  static void Main(string[] args)
  {
    bool decompress = args[0] == "-d";
    using (FileStream input = File.OpenRead(args[1]))
    using (FileStream output = File.Create(args[2]))
    {
      if (decompress)
      {
        using (DeflateStream inflate = new DeflateStream(input, CompressionMode.Decompress, true))
          inflate.CopyTo(output);
      }
      else
      {
        using (DeflateStream deflate = new DeflateStream(output, CompressionMode.Compress, true))
          input.CopyTo(deflate);
      }
      Console.WriteLine("{0} \"{1}\" ({2} bytes read) into \"{3}\" ({4} bytes written)",
        decompress ? "decompressed" : "compressed", args[1], input.Length, args[2], output.Length);
    }
  }
}
