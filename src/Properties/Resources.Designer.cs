namespace FranchiseLens.Properties
{
    /// <summary>
    /// Images of the main window's bar items, read from the embedded Resources.resources.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FranchiseLens.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Users { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Users"); } }
        internal static System.Drawing.Bitmap Companies { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Companies"); } }
        internal static System.Drawing.Bitmap Stores { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Stores"); } }
        internal static System.Drawing.Bitmap Inventory { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Inventory"); } }
        internal static System.Drawing.Bitmap Vendors { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Vendors"); } }
        internal static System.Drawing.Bitmap ViewDaily { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ViewDaily"); } }
        internal static System.Drawing.Bitmap Logout { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Logout"); } }
        internal static System.Drawing.Bitmap Exit { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Exit"); } }
    }
}
