// Stand-in for the CPK unpacking helper (the original can't be had). It reads the package
// layout of stubs\Package.cs, not real CRI packages, and uncompresses nothing.
//   CriPakTools "<package>"       lists the files
//   CriPakTools "<package>" ALL   extracts every file into the working directory
using System;
using System.Collections.Generic;
using System.IO;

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
            else if (args.Length == 2 && args[1] == "ALL")
            {
                List<KeyValuePair<string, byte[]>> files = Package.Read(args[0], "#CPK");
                Package.Extract(files, Directory.GetCurrentDirectory());
                files.ForEach(f => Console.WriteLine("extracted " + f.Key));
            }
            else
            {
                Console.WriteLine("usage: CriPakTools \"<package>\" [ALL]");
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
