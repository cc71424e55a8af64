using System;
using System.IO;
using System.Reflection;

namespace WordStandIn
{
    static class Program
    {
        /// <summary>
        /// WordStandIn.exe ADD-IN.dll DOCUMENT.txt, then one command a line; "quit" or the end of
        /// the input shuts the add-in down.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The add-in's own references are found beside it, as the runtime finds them.
            string folder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string path = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
            WordHost word = new WordHost(Assembly.LoadFrom(args[0]), args[1], Console.Out);
            string command;
            while ((command = Console.ReadLine()) != null && command != "quit")
                word.Execute(command);
            word.Shutdown();
        }
    }
}
