// Stand-in for Word: does Word's and the add-in runtime's part and no more. It starts an add-in
// through its entry point with a text file as the open document, creates and loads its ribbons,
// prints them, and clicks their controls by typed commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Word = Microsoft.Office.Interop.Word;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        /// <summary>
        /// Settable, and null until WordHost assigns it, unlike Word's ActiveDocument, which is
        /// read-only and throws when no document is open.
        /// </summary>
        public Document ActiveDocument { get; set; }
    }

    public class Document
    {
        public Range Content { get; set; }
    }

    public class Range
    {
        /// <summary>
        /// Only a string read from the text file: setting it changes nothing on disk, while setting
        /// Word's Range.Text replaces that text in the document.
        /// </summary>
        public string Text { get; set; }
    }
}

namespace WordStandIn
{
    public class WordHost : IServiceProvider
    {
        private readonly Word.Application application = new Word.Application();
        private readonly IEntryPoint addIn;
        private readonly TextWriter output;

        public WordHost(Assembly addInAssembly, string documentPath, TextWriter output)
        {
            this.output = output;
            application.ActiveDocument = new Word.Document { Content = new Word.Range { Text = File.ReadAllText(documentPath) } };
            Type[] types = addInAssembly.GetTypes();
            addIn = (IEntryPoint)Activator.CreateInstance(types.Single(t => t.IsDefined(typeof(StartupObjectAttribute), false)));
            addIn.Initialize(this);
            addIn.InitializeDataBindings();
            addIn.FinishInitialization();
            foreach (Type type in types.Where(t => t.IsSubclassOf(typeof(OfficeRibbon))))
            {
                OfficeRibbon ribbon = (OfficeRibbon)Activator.CreateInstance(type);
                RibbonReadOnlyCollection.Created.Add(ribbon);
                Run(ribbon.PerformLoad);
                foreach (RibbonTab tab in ribbon.Tabs)
                {
                    output.WriteLine("Tab {0} \"{1}\"", tab.Name, tab.Label);
                    foreach (RibbonGroup group in tab.Groups) Print(group, "  ");
                }
            }
            PrintState();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(Word.Application) ? application : null;
        }

        /// <summary>
        /// A control's name clicks it; "dropDownVoice N" picks item N of that drop-down;
        /// "menuSpeed L" clicks the item labelled L of that menu.
        /// </summary>
        public void Execute(string command)
        {
            string[] words = command.Split(new[] { ' ' }, 2);
            RibbonComponent control = Controls(Groups).FirstOrDefault(c => c.Name == words[0]);
            Run(() =>
            {
                if (control != null && !control.Enabled) output.WriteLine(control.Name + " is disabled.");
                else if (control is RibbonButton button) button.PerformClick();
                else if (control is RibbonDropDown dropDown)
                {
                    dropDown.SelectedItemIndex = int.Parse(words[1]);
                    dropDown.PerformSelectionChanged();
                }
                else if (control is RibbonMenu menu)
                    ((RibbonButton)menu.Items.First(i => i.Label == words[1])).PerformClick();
                else output.WriteLine("Unknown command: " + command);
            });
            PrintState();
        }

        public void Shutdown()
        {
            addIn.OnShutdown();
        }

        /// <summary>An exception from the add-in's handler is shown, and Word goes on.</summary>
        private void Run(Action handler)
        {
            try { handler(); }
            catch (Exception e) { output.WriteLine("Exception: " + e); }
        }

        private static IEnumerable<RibbonGroup> Groups
        {
            get { return RibbonReadOnlyCollection.Created.SelectMany(r => r.Tabs).SelectMany(t => t.Groups); }
        }

        private static IEnumerable<RibbonComponent> Controls(IEnumerable<RibbonComponent> items)
        {
            return items.SelectMany(c => new[] { c }.Concat(
                c is RibbonContainer container ? Controls(container.Items) : Enumerable.Empty<RibbonComponent>()));
        }

        private void Print(RibbonComponent control, string indent)
        {
            output.WriteLine("{0}{1} \"{2}\" {3}", indent, control.Name, control.Label, control.Enabled ? "enabled" : "disabled");
            if (control is RibbonDropDown dropDown)
                output.WriteLine(indent + "  items: " + string.Join(", ", dropDown.Items.Select(i => i.Label)));
            else if (control is RibbonMenu menu)
                output.WriteLine(indent + "  items: " + string.Join(", ", menu.Items.Select(i => i.Label)));
            else if (control is RibbonContainer container)
                foreach (RibbonComponent item in container.Items) Print(item, indent + "  ");
        }

        /// <summary>The labels that show state: menus, drop-downs' selected items, plain labels.</summary>
        private void PrintState()
        {
            output.WriteLine(string.Join(" | ", Controls(Groups).Where(c => c is RibbonMenu || c is RibbonLabel || c is RibbonDropDown)
                .Select(c => c is RibbonDropDown dropDown ? c.Label + ": " + dropDown.SelectedItem?.Label : c.Label)));
        }
    }
}
