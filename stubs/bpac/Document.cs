// Stand-in for the b-PAC SDK and the printer: a template is a plain text file naming the label's objects,
// one a line (a line starting with # is a comment), and DoPrint writes the label to standard output, a line "name: text" for each object.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace bpac
{
    public class Document
    {
        List<LabelObject> objects = new List<LabelObject>();

        public bool Open(string templatePathName)
        {
            objects = File.ReadAllLines(templatePathName).Select(line => line.Trim()).Where(name => name != "" && !name.StartsWith("#"))
                .Select(name => new LabelObject { Name = name }).ToList();
            return objects.Count > 0;
        }

        public LabelObject GetObject(string name)
        {
            return objects.FirstOrDefault(labelObject => labelObject.Name == name);
        }

        /// <summary>
        /// Both options are ignored here; b-PAC applies them when printing.
        /// </summary>
        public void DoPrint(PrintOptionConstants printOption, string printerOption)
        {
            foreach (LabelObject labelObject in objects)
                Console.WriteLine(labelObject.Name + ": " + labelObject.Text);
        }

        public void Close()
        {
            objects.Clear();
        }
    }

    public class LabelObject
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }
}
