using System.Configuration;

namespace SPL_Build
{
    /// <summary>
    /// Settings shared by the screens: the connection string named "SPL" in App.config.
    /// </summary>
    public class SPL_General
    {
        public string ConStr = ConfigurationManager.ConnectionStrings["SPL"].ConnectionString;
    }
}
