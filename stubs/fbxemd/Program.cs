// Plain stand-in for the FBX to EMD converter (the original can't be had; a real one needs the
// game's model format and an FBX toolkit). It reads an ASCII FBX file written by the emdfbx
// stand-in and writes the model bytes that it carries to "<name>.emd" beside it.
//   fbxemd "<folder>\<name>.fbx"
using System;
using System.IO;
using System.Linq;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.WriteLine("usage: fbxemd \"<model.fbx>\"");
            return 2;
        }
        try
        {
            Console.WriteLine("reading " + args[0]);
            string[] lines = File.ReadAllLines(args[0]);
            string carried = lines.Select(l => l.Trim()).FirstOrDefault(l => l.StartsWith("EMD: \"") && l.EndsWith("\""));
            if (lines.Length == 0 || !lines[0].StartsWith("; FBX ") || carried == null)
            {
                throw new InvalidDataException(args[0] + " carries no model");
            }
            byte[] model = Convert.FromBase64String(carried.Substring(6, carried.Length - 7));
            string output = Path.ChangeExtension(args[0], ".emd");
            Console.WriteLine("writing " + output);
            File.WriteAllBytes(output, model);
            Console.WriteLine("done");
            return 0;
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + e.Message);
            return 1;
        }
    }
}
