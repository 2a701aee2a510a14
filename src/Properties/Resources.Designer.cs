namespace DorreRa.Properties
{
    /// <summary>
    /// 厳密に型指定されたリソース クラス（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("DorreRa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        // Blank placeholder picture (Resources/Norririx.png)
        internal static System.Drawing.Bitmap Norririx
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Norririx"); }
        }
    }
}
