/*
 * Console entry point that reads a template path and one label text from the arguments, hands them
 * to the label printer and returns its status as the process exit code.
 */
using System;
namespace QuameTra
{
    class Program
    {
        static int Main(string[] args)
        {
            int retValue = 1;

            string inputSerialNumberStr = "";
            string templatePathName = "Fireball_01.lbx";

            TORBEBEXLabelPrinter printer = new TORBEBEXLabelPrinter();
            // Any argument count other than two prints the usage text and exits with 1.
            if (args.Length != 2)
            {
                        
                printer.DisplayInstructions();
                return retValue;
            }

            else if (args.Length == 2)//label file ends with .lbx 
            {
                templatePathName = args[0];

                inputSerialNumberStr = args[1];

                Console.WriteLine("printing...");
                Console.WriteLine("Template: " + templatePathName);
                Console.WriteLine("Label: " + inputSerialNumberStr);
    
                // Print returns 0 on success and 1 on any failure, which becomes the exit code.
                retValue = printer.Print(templatePathName, inputSerialNumberStr);
            }

            printer = null;
            return retValue;
        }


    }
}
