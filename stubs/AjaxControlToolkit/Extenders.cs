// Stand-in for AjaxControlToolkit's extenders, which no package registry here serves. Each is a
// control that holds the properties the pages set and renders nothing, so users type dates and
// times straight into the text boxes.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class CalendarExtender : Control
    {
        public string TargetControlID { get; set; }

        public string Format { get; set; }

        public string PopupButtonID { get; set; }
    }

    public class MaskedEditExtender : Control
    {
        public string TargetControlID { get; set; }

        public string Mask { get; set; }

        public string MaskType { get; set; }
    }
}
