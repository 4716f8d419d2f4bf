// Stand-in for the EMB texture packer helper (the original can't be had). It uses the package
// layout of stubs\Package.cs under the signature "#EMB", not the game's own texture packages.
//   embpack "<folder>"      packs every file in the folder into "<folder>.emb" beside it
//   embpack "<dir>\x.emb"   extracts the package into the folder "<dir>\x" beside it
using System;
using System.Collections.Generic;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.WriteLine("usage: embpack \"<folder>\" | \"<file.emb>\"");
            return 2;
        }
        try
        {
            // The caller joins its paths with backslashes, which are no separators off Windows.
            string path = args[0].Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
            if (Directory.Exists(path))
            {
                List<KeyValuePair<string, byte[]>> files = Package.ReadFolder(path);
                Package.Write(path + ".emb", "#EMB", files);
                Console.WriteLine(files.Count + " files packed");
            }
            else
            {
                List<KeyValuePair<string, byte[]>> files = Package.Read(path, "#EMB");
                Package.Extract(files, Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path)));
                Console.WriteLine(files.Count + " files extracted");
            }
            return 0;
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + e.Message);
            return 1;
        }
    }
}
