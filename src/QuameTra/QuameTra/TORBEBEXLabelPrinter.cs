/*
 * Fills three named objects of a bpac label template from one input string and prints it. Print
 * first checks that the template file exists and that the input is not empty. It then opens the
 * template and clears the three objects. If the input contains divChar, it is split into serial
 * and MAC fields; otherwise the whole input goes to the serial field. In both cases the barcode
 * gets the full input. It returns 0 on success and 1 on any failure, and an exception's message is
 * shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;

using bpac;

using System.Linq;

namespace QuameTra
{
    public class TORBEBEXLabelPrinter
    {
        /// <summary>
        /// Position of the serial field in the comma-split input; labelMacIndex gives the MAC
        /// field.
        /// </summary>
        public int labelSNIndex = 0;
        //brother printer
        public string referenceScanFormat = "SN: 1711CE0006EF,MAC: 4473d6084b60";
        public string brother_D800W = "D800W";

        public string labelObjBarCode = "BarCode4";
        public string labelObjMacCode = "mac";
        public string labelObjSnCode = "sn";
        public string other = "";

        /// <summary>
        /// The mere presence of this character selects the two-field parsing path in Print.
        /// </summary>
        public char divChar = ',';
        public int labelMacIndex = 1;


        /// <summary>
        /// These values are returned by Print and passed back by Main as the exit code.
        /// </summary>
        int flag_failure = 1;
        int flag_success = 0;

        //brother printer
       
        public int Print(string templatePathName, string inputSerialNumberStr)
        {
           
            if (!File.Exists(templatePathName))
            {
                Console.WriteLine("\r\n error- cant find " + templatePathName + " in the local path!");
                return flag_failure;
            }
                    
            if (inputSerialNumberStr == null || inputSerialNumberStr == "")
            {
                Console.WriteLine("\r\n input is incorrect.");
                return flag_failure;
            }
         

            try
            {
                Document doc = new Document();
                // If Open returns false, no branch below runs and control falls through to the
                // final failure return.
                if (doc.Open(templatePathName))
                {
                     // Clearing first keeps template text out of fields this input does not set,
                     // such as the MAC field for single-value input.
                     doc.GetObject(labelObjSnCode).Text = "";
                     doc.GetObject(labelObjMacCode).Text = "";
                       doc.GetObject(labelObjBarCode).Text = "";

                    	//parse input format for label print
						string [] printLabelDatas = null;

                        
                        if (inputSerialNumberStr.Contains(divChar) == true)
                        {
                            printLabelDatas = inputSerialNumberStr.Split(divChar);
                            // Input containing a comma always splits into at least two parts, so
                            // both indexes exist; for "SN: 1711CE0006EF,MAC: 4473d6084b60" the
                            // parts are "SN: 1711CE0006EF" and "MAC: 4473d6084b60", and any third
                            // part is ignored except in the barcode.
                            if (printLabelDatas[labelSNIndex] != null && printLabelDatas[labelMacIndex] != null)
                            {
                                doc.GetObject(labelObjSnCode).Text = printLabelDatas[labelSNIndex];
                                doc.GetObject(labelObjMacCode).Text = printLabelDatas[labelMacIndex];
                                doc.GetObject(labelObjBarCode).Text = inputSerialNumberStr;
                            }
                            else
                            {
                                 InvalidInputMessage();
                                    doc.Close();
							        doc = null;
                                    return flag_failure;
                            }
                        }
                        else
                        {
                            // The MAC field stays empty because it was cleared above.
                            doc.GetObject(labelObjSnCode).Text = inputSerialNumberStr;
                            doc.GetObject(labelObjBarCode).Text = inputSerialNumberStr;
                        }

                   // bpoDefault is 0, so no extra print options are set.
                   doc.DoPrint(PrintOptionConstants.bpoDefault, "0");
				   doc.Close();
				   doc = null;
                   return flag_success;
                }
             
               
            }
            catch (Exception e)
            {
                // Failures from opening, setting objects or printing are reported here rather than
                // on the console.
                MessageBox.Show(e.Message);
                return flag_failure;
            }
       
        
            return flag_failure;
        }


		private void InvalidInputMessage()
        {
             Console.WriteLine("Invalid Input format should be: " +  referenceScanFormat);
        }

		internal void DisplayInstructions()
        {
            Console.WriteLine("TORBEBEX Label Printer Instructions:\r\n");
            Console.WriteLine("Option 1- supported format " + referenceScanFormat);
            Console.WriteLine("Example- QuameTra.exe Fireball_01.lbx " + referenceScanFormat);
            Console.WriteLine("Option 2- direct format WYSIWYG" + referenceScanFormat);
        }
	}
}
