/*
 * Subclasses AxHost only to expose its protected static conversion of an IPictureDisp COM object
 * into an Image.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MessageCenter {
    public class AxHostEx:AxHost {
        public AxHostEx(string clsid) : base(clsid) {
            
        }

        public static Image GetPictureFromIPictureDisp(object pic) {
            return AxHost.GetPictureFromIPictureDisp(pic);
        }
    }
}
