// Stand-in for the CPK packer helper (the original can't be had). It packs and unpacks the
// package layout of stubs\Package.cs, not real CRI packages, and compresses nothing.
//   CPKPack "<package>"                       lists the files
//   CPKPack -x "<package>" -d -o "<folder>"   extracts them as stored
//   CPKPack -r "<folder>" "<package>"         packs a folder, recursively
using System;
using System.Collections.Generic;

static class Program
{
    static int Main(string[] args)
    {
        try
        {
            if (args.Length == 1)
            {
                Package.List(args[0], "#CPK");
            }
            else if (args.Length == 5 && args[0] == "-x" && args[2] == "-d" && args[3] == "-o")
            {
                List<KeyValuePair<string, byte[]>> files = Package.Read(args[1], "#CPK");
                Package.Extract(files, args[4]);
                files.ForEach(f => Console.WriteLine("extracted " + f.Key));
            }
            else if (args.Length == 3 && args[0] == "-r")
            {
                List<KeyValuePair<string, byte[]>> files = Package.ReadFolder(args[1]);
                Package.Write(args[2], "#CPK", files);
                files.ForEach(f => Console.WriteLine("packed " + f.Key));
            }
            else
            {
                Console.WriteLine("usage: CPKPack \"<package>\" | -x \"<package>\" -d -o \"<folder>\" | -r \"<folder>\" \"<package>\"");
                return 2;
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
