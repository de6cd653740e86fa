namespace Switch_Pruefsoftware.Properties
{
    /// <summary>
    /// Stark typisierte Ressourcenklasse für die Bilder der Schaltflächen (Platzhalter).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Switch_Pruefsoftware.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap OK => (global::System.Drawing.Bitmap)ResourceManager.GetObject("OK");
        internal static global::System.Drawing.Bitmap Cancel => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Cancel");
        internal static global::System.Drawing.Bitmap OK1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("OK1");
        internal static global::System.Drawing.Bitmap Cancel1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Cancel1");
    }
}
