// Stand-in for the EMM material converter (the original can't be had). It converts both ways
// between XML and a binary material layout of this project's own, not the game's:
//   "#EMM", the material count (Int32), then a material after another: its name and shader name
//   (BinaryWriter strings), its parameter count (Int32), then each parameter's name and value.
//   emmxml "<x.emm>"       writes "<x.emm>.xml" (ASCII only)
//   emmxml "<x.emm>.xml"   writes "<x.emm>"
using System;
using System.IO;
using System.Text;
using System.Xml;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.WriteLine("usage: emmxml \"<file.emm>\" | \"<file.emm>.xml\"");
            return 2;
        }
        try
        {
            if (args[0].EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
            {
                File.WriteAllBytes(args[0].Substring(0, args[0].Length - 4), ToBinary(args[0]));
            }
            else
            {
                File.WriteAllBytes(args[0] + ".xml", ToXml(args[0]));
            }
            return 0;
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + e.Message);
            return 1;
        }
    }

    static byte[] ToXml(string path)
    {
        MemoryStream xml = new MemoryStream();
        XmlWriterSettings settings = new XmlWriterSettings { Encoding = Encoding.ASCII, Indent = true, NewLineChars = "\r\n" };
        using (BinaryReader r = new BinaryReader(File.OpenRead(path), Encoding.UTF8))
        using (XmlWriter w = XmlWriter.Create(xml, settings))
        {
            if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "#EMM")
            {
                throw new InvalidDataException(path + " does not start with #EMM");
            }
            w.WriteStartElement("EMM");
            for (int materials = r.ReadInt32(); materials > 0; materials--)
            {
                w.WriteStartElement("Material");
                w.WriteAttributeString("Name", r.ReadString());
                w.WriteAttributeString("Shader", r.ReadString());
                for (int parameters = r.ReadInt32(); parameters > 0; parameters--)
                {
                    w.WriteStartElement("Parameter");
                    w.WriteAttributeString("Name", r.ReadString());
                    w.WriteAttributeString("Value", r.ReadString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            if (r.BaseStream.Position != r.BaseStream.Length)
            {
                throw new InvalidDataException(path + " has bytes after its last material");
            }
        }
        return xml.ToArray();
    }

    static byte[] ToBinary(string path)
    {
        // The caller writes the editor's text as UTF-8, whatever the declaration says.
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(File.ReadAllText(path, Encoding.UTF8));
        if (doc.DocumentElement.Name != "EMM")
        {
            throw new InvalidDataException(path + " has no EMM element");
        }
        MemoryStream emm = new MemoryStream();
        using (BinaryWriter w = new BinaryWriter(emm, Encoding.UTF8))
        {
            w.Write(Encoding.ASCII.GetBytes("#EMM"));
            XmlNodeList materials = doc.DocumentElement.SelectNodes("Material");
            w.Write(materials.Count);
            foreach (XmlElement material in materials)
            {
                w.Write(Required(material, "Name"));
                w.Write(Required(material, "Shader"));
                XmlNodeList parameters = material.SelectNodes("Parameter");
                w.Write(parameters.Count);
                foreach (XmlElement parameter in parameters)
                {
                    w.Write(Required(parameter, "Name"));
                    w.Write(Required(parameter, "Value"));
                }
            }
        }
        return emm.ToArray();
    }

    static string Required(XmlElement element, string attribute)
    {
        if (!element.HasAttribute(attribute))
        {
            throw new InvalidDataException(element.Name + " has no " + attribute + " attribute");
        }
        return element.GetAttribute(attribute);
    }
}
