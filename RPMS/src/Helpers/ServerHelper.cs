using System.Drawing;

namespace RPMS.Helpers
{
    /// <summary>
    /// The server signed in to: its municipality and province. Set by the sign-in form.
    /// </summary>
    public static class ServerHelper
    {
        public static Server selectedServer;
    }

    public class Server
    {
        public string MunicipalityName { get; set; }
        public string MunicipalityCode { get; set; }
        public string ProvinceName { get; set; }
        public string ProvinceCode { get; set; }
        /// <summary>
        /// Municipal seal printed faded on the tax declaration.
        /// </summary>
        public Image Emblem { get; set; }
    }
}
