/*
 * Configures the licence manager for this app. The constructor sets the product identifiers and
 * release date on the base class and subscribes to its file-read event. After that, every key that
 * is read gets checked against a list of blocked serial prefixes, and a match can revoke the
 * licence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Decryption;
using Decryption.Version2;

namespace OutlookFolderRenamer.Classes
{
    public class OFRLManager : LManager2
    {
        #region Konstruktoren, private Methoden

        [SuppressMessage("ReSharper", "ImplicitlyCapturedClosure")]
        public OFRLManager()
        {
            FullIdInfo.PID_Standard = new[] { "PRODUCT_ID_PLACEHOLDER" };
            ReleaseDate = new DateTime(2018, 9, 8);
            OnFileRead +=
                (o, e) => CheckAgainstBList(e);
        }

        /// <summary>
        /// Alle in blockedSerials enthaltenen Serials werden mit dem Anfang des Schlüssels verglichen;
        /// bei einer Übereinstimmung ist die Lizenz ungültig.
        /// </summary>
        /// <param name="e"></param>
        private void CheckAgainstBList(StringEventArgs e)
        {
            // Only a licence that is currently valid is checked; an invalid one is left unchanged.
            if (!Valid) return;

            var blockedSerials = new List<string>();
            foreach (var hexString in blockedSerials)
            {
                // Each entry is hex text, decrypted with a fixed key into a serial prefix that is
                // then compared with the start of the key read.
                var decryptedText = Cryptography.DecryptFromByteArray(Cryptography.GetBytesFromHexString(hexString), "BLIST_KEY_PLACEHOLDER");
                if (!e.Key.StartsWith(decryptedText)) continue;

                // A match clears both Valid and Upgradable, and the remaining entries are not
                // examined.
                Valid = Upgradable = false;
                return;
            }
        }

        #endregion Konstruktoren, private Methoden
    }
}
