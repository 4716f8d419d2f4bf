// Plain stand-in for the two outside editors that the form starts (the EMM editor and the SF4
// assets explorer): whole programs that are not rebuilt here. It opens an empty window titled
// with the name of the file it runs from, and the user closes it.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Form window = new Form();
        window.Text = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
        Application.Run(window);
    }
}
