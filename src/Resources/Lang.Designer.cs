namespace Net2ExpoClient.Resources
{
    internal class Lang
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Net2ExpoClient.Resources.Lang", typeof(Lang).Assembly);
                }
                return resourceMan;
            }
        }

        private static string Get([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            return ResourceManager.GetString(name);
        }

        internal static string applicationStarted => Get();
        internal static string file => Get();
        internal static string exit => Get();
        internal static string edit => Get();
        internal static string serverConnection => Get();
        internal static string reinitialize => Get();
        internal static string mode => Get();
        internal static string print => Get();
        internal static string email => Get();
        internal static string clipboard => Get();
        internal static string language => Get();
        internal static string english => Get();
        internal static string dutch => Get();
        internal static string buttonFont => Get();
        internal static string view => Get();
        internal static string recentMessages => Get();
        internal static string about => Get();
        internal static string errorMessage => Get();
        internal static string applicationInitialized => Get();
        internal static string connectionUp => Get();
        internal static string connectionDown => Get();
        internal static string pinToClipboard => Get();
        internal static string qrToClipboard => Get();
        internal static string invalidClipboardContent => Get();
        internal static string codePrintRequested => Get();
        internal static string codeEmailRequested => Get();
        internal static string codeClipboardRequested => Get();
        internal static string printXSCode => Get();
        internal static string emailXSCode => Get();
        internal static string fetchXSCode => Get();
        internal static string printingFailed => Get();
        internal static string emailFailed => Get();
        internal static string ok => Get();
        internal static string cancel => Get();
        internal static string close => Get();
        internal static string refresh => Get();
        internal static string clear => Get();
        internal static string serverAddress => Get();
        internal static string serverPort => Get();
        internal static string serverSecret => Get();
        internal static string accessCode => Get();
        internal static string emailAddress => Get();
        internal static string accessLevel => Get();
        internal static string validityDuration => Get();
        internal static string startDate => Get();
        internal static string endDate => Get();
        internal static string tipEmailAddress => Get();
        internal static string tipAccessLevel => Get();
        internal static string tipValidityDuration => Get();
        internal static string tipStartDate => Get();
        internal static string tipEndDate => Get();
        internal static string version => Get();
    }
}
