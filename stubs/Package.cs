// Stand-in code: the package layout shared by the CPKPack, CriPakTools and embpack stand-ins.
// It is a layout of this project's own, not the game's: real CRI packages (and their
// compression) and real texture packages are out of reach here.
//
// Layout: a 4-byte ASCII signature, the file count (Int32), then one table row a file
// (its relative path with '/' separators, as a BinaryWriter string, and its size as Int64),
// then the files' bytes one after another in table order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

static class Package
{
    /// <summary>Every file under folder, recursively, with paths relative to it, in path order.</summary>
    public static List<KeyValuePair<string, byte[]>> ReadFolder(string folder)
    {
        string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Directory.GetFiles(root, "*", SearchOption.AllDirectories)
            .Select(f => f.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/'))
            .OrderBy(f => f, StringComparer.Ordinal)
            .Select(f => new KeyValuePair<string, byte[]>(f, File.ReadAllBytes(root + f)))
            .ToList();
    }

    public static void Write(string path, string signature, List<KeyValuePair<string, byte[]>> files)
    {
        using (BinaryWriter w = new BinaryWriter(File.Create(path), Encoding.UTF8))
        {
            w.Write(Encoding.ASCII.GetBytes(signature));
            w.Write(files.Count);
            foreach (KeyValuePair<string, byte[]> f in files)
            {
                w.Write(f.Key);
                w.Write((long)f.Value.Length);
            }
            foreach (KeyValuePair<string, byte[]> f in files)
            {
                w.Write(f.Value);
            }
        }
    }

    /// <summary>Reads a whole package; throws (InvalidDataException and others) when it is not one.</summary>
    public static List<KeyValuePair<string, byte[]>> Read(string path, string signature)
    {
        List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();
        using (BinaryReader r = new BinaryReader(File.OpenRead(path), Encoding.UTF8))
        {
            if (Encoding.ASCII.GetString(r.ReadBytes(4)) != signature)
            {
                throw new InvalidDataException(path + " is not a " + signature + " package");
            }
            int count = r.ReadInt32();
            if (count < 0)
            {
                throw new InvalidDataException(path + " is not a " + signature + " package");
            }
            List<KeyValuePair<string, long>> table = new List<KeyValuePair<string, long>>();
            for (int i = 0; i < count; i++)
            {
                table.Add(new KeyValuePair<string, long>(r.ReadString(), r.ReadInt64()));
            }
            if (table.Any(t => t.Value < 0) || table.Sum(t => t.Value) != r.BaseStream.Length - r.BaseStream.Position)
            {
                throw new InvalidDataException(path + " is not a " + signature + " package");
            }
            foreach (KeyValuePair<string, long> t in table)
            {
                files.Add(new KeyValuePair<string, byte[]>(t.Key, r.ReadBytes((int)t.Value)));
            }
        }
        return files;
    }

    /// <summary>Prints one line a file: its relative path and size.</summary>
    public static void List(string path, string signature)
    {
        foreach (KeyValuePair<string, byte[]> f in Read(path, signature))
        {
            Console.WriteLine(f.Key + "  " + f.Value.Length + " bytes");
        }
    }

    /// <summary>Writes each file under folder, making sub-folders as needed.</summary>
    public static void Extract(List<KeyValuePair<string, byte[]>> files, string folder)
    {
        foreach (KeyValuePair<string, byte[]> f in files)
        {
            string target = Path.Combine(folder, f.Key.Replace('/', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.WriteAllBytes(target, f.Value);
        }
    }
}
