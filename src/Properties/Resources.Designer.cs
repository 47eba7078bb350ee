namespace Net2ExpoClient.Properties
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
                    resourceMan = new System.Resources.ResourceManager("Net2ExpoClient.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap flag_england
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("flag_england"))); }
        }

        internal static System.Drawing.Bitmap flag_netherlands
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("flag_netherlands"))); }
        }
    }
}
