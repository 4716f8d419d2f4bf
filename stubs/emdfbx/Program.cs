// Plain stand-in for the EMD to FBX converter (the original can't be had; a real one needs the
// game's model format and an FBX toolkit). It checks the model's "#EMD" signature (and the
// skeleton's "#ESK"), then writes an ASCII FBX file that carries their bytes, so that the fbxemd
// stand-in can restore the model. No geometry is converted.
//   emdfbx "<model.emd>" ["<skeleton.esk>"] "<out.fbx>"
using System;
using System.IO;
using System.Text;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2 && args.Length != 3)
        {
            Console.WriteLine("usage: emdfbx \"<model.emd>\" [\"<skeleton.esk>\"] \"<out.fbx>\"");
            return 2;
        }
        try
        {
            Console.WriteLine("reading model " + args[0]);
            byte[] model = ReadSigned(args[0], "#EMD");
            byte[] skeleton = null;
            if (args.Length == 3)
            {
                Console.WriteLine("reading skeleton " + args[1]);
                skeleton = ReadSigned(args[1], "#ESK");
            }
            string output = args[args.Length - 1];
            Console.WriteLine("writing " + output);
            StringBuilder fbx = new StringBuilder();
            fbx.Append("; FBX 7.4.0 project file\r\n");
            fbx.Append("FBXHeaderExtension:  {\r\n\tFBXHeaderVersion: 1003\r\n\tFBXVersion: 7400\r\n}\r\n");
            fbx.Append("Objects:  {\r\n\tModel: \"Model::" + Path.GetFileNameWithoutExtension(args[0]) + "\", \"Mesh\" {\r\n");
            fbx.Append("\t\tEMD: \"" + Convert.ToBase64String(model) + "\"\r\n");
            if (skeleton != null)
            {
                fbx.Append("\t\tESK: \"" + Convert.ToBase64String(skeleton) + "\"\r\n");
            }
            fbx.Append("\t}\r\n}\r\n");
            File.WriteAllText(output, fbx.ToString(), Encoding.ASCII);
            Console.WriteLine("done");
            return 0;
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + e.Message);
            return 1;
        }
    }

    static byte[] ReadSigned(string path, string signature)
    {
        byte[] data = File.ReadAllBytes(path);
        if (data.Length < 4 || Encoding.ASCII.GetString(data, 0, 4) != signature)
        {
            throw new InvalidDataException(path + " does not start with " + signature);
        }
        return data;
    }
}
