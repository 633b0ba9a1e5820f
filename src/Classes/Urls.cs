/*
 * Holds the web addresses the program opens for ordering, support, licence terms, help and
 * downloads; most of them share one product-page prefix.
 */
namespace OutlookFolderRenamer.Classes
{
    public class Urls
    {
        private static string prefixUrl = @"https://tool-vendor.example/produkte/outlook-folder-renamer/";
        public static string Order = prefixUrl + "bestellen.aspx";
        public static string Product = prefixUrl;
        /// <summary>
        /// Support and OtherProducts do not use the product prefix.
        /// </summary>
        public static string Support = @"https://tool-vendor.example/kontakt-produktsupport.aspx";
        public static string EULA = prefixUrl + "eula.aspx";
        public static string Help = prefixUrl + "online-hilfe.aspx";
        public static string Download = prefixUrl + "download.aspx";
        public static string OtherProducts = @"https://tool-vendor.example/produkte/uebersicht.aspx";
    }
}
