// Stand-in for DevExpress.Utils (DevExpress WinForms): the appearance settings a SimpleButton carries
// (designer settings only, kept as plain values).
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color ForeColor { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
    }
}
