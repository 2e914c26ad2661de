namespace CQFootprintEditor.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("CQFootprintEditor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _35_toolCursor { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_35_toolCursor"); } }
        internal static System.Drawing.Bitmap _35_rectpad21 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_35_rectpad21"); } }
        internal static System.Drawing.Bitmap _35_rectpad1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_35_rectpad1"); } }
        internal static System.Drawing.Bitmap _35_circlepad2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_35_circlepad2"); } }
        internal static System.Drawing.Bitmap _35_circlepad1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_35_circlepad1"); } }
        internal static System.Drawing.Bitmap _35_drill { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_35_drill"); } }
    }
}
