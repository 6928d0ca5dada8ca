using System;
using System.IO;

namespace MessageCenter
{
    public static class NormalizeNaming
    {

static char[] InvalidFileChars = Path.GetInvalidFileNameChars();
static char[] InvalidPathChars = Path.GetInvalidPathChars();


        //Public functions
        public static string NormalizationFileNameFromArray(string[] filenameitemarray)
        {
            string FileName = String.Empty;
            foreach (string curstr in filenameitemarray)
            {
                FileName = FileName + curstr;
            }

            //avoid illegal chars
            foreach (char c in InvalidFileChars)
            {
                FileName = FileName.Replace(c, '_');
            }
            return FileName;
        }




    }
}
