/*
 * Holds the static web service client and its authentication header, plus helpers for
 * proper-casing names and creating folders. SetAuthenticationHeader must run first: until it
 * succeeds, GetOutlookAddInServiceReference returns null and GetUserGUID returns Guid.Empty.
 * ProperCase lowercases the whole string, passes every word through HandleSingleWord as a regex
 * evaluator, then capitalizes the first character.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

namespace Belrodex.OutlookConnector.AddIn
{
    public class ServiceCallUtility
    {
        /// <summary>
        /// One header object shared by all callers; SetAuthenticationHeader overwrites its fields
        /// in place and attaches this same instance to the new service client.
        /// </summary>
        private static OutlookAddInService.AuthHeader authHeader = new OutlookAddInService.AuthHeader();
        private static OutlookAddInService.OutlookAddInService outlookAddInServiceReference = null;
        /// <summary>
        /// Compared exactly against words that are already lowercased, so these stay lowercase
        /// unless they open the string.
        /// </summary>
        private static string[] lowerCaseWords = { "of", "the", "and", "or", "a", "an", "von" };
        private static string[] upperCasePrefixes = { "Mc", "O'" };
        /// <summary>
        /// Compared case-insensitively and returned with the spelling shown here, so "mhz" becomes
        /// "MHz".
        /// </summary>
        private static string[] fixedCaseWords = { "USA", "NATO", "MHz" };

        public static OutlookAddInService.OutlookAddInService GetOutlookAddInServiceReference()
        {
            return outlookAddInServiceReference;
        }

        public static Guid GetUserGUID()
        {
            // The GUID is reported only once a service client exists, which happens at the end of
            // SetAuthenticationHeader.
            if (outlookAddInServiceReference != null)
            {
                return authHeader.UserGUID;
            }

            return Guid.Empty;
        }

        public static void SetAuthenticationHeader(string serverName, string databaseName, string webServiceUrl, string userName, string password)
        {
            // A separate client does the login and password encryption; if AuthenticateUser
            // throws, the shared header and service reference keep their previous values.
            OutlookAddInService.OutlookAddInService tempService = new OutlookAddInService.OutlookAddInService();
           
            if (!String.IsNullOrEmpty(webServiceUrl))
                tempService.Url = webServiceUrl;

            var guid = tempService.AuthenticateUser(serverName, databaseName, webServiceUrl, userName, password);
            string encryptedPassword = tempService.Encrypto(password);

            authHeader.Username = userName;
            authHeader.Password = encryptedPassword;
            authHeader.UserGUID = guid;
            authHeader.ServerName = serverName;
            authHeader.DatabaseName = databaseName;
            authHeader.WebServiceURL = webServiceUrl;

            outlookAddInServiceReference = new OutlookAddInService.OutlookAddInService();
            outlookAddInServiceReference.AuthHeaderValue = authHeader;

            if (!String.IsNullOrEmpty(webServiceUrl))
                outlookAddInServiceReference.Url = webServiceUrl;
        }

        public static string ProperCase(string original)
        {
            if (original == null || original.Length == 0)
            {
                return string.Empty;
            }

            string result = Regex.Replace(original.ToLower(), @"\b(\w+)\b", new MatchEvaluator(HandleSingleWord));

            // Uppercases the first character so a leading small word is capitalized: "the mcdonald
            // of usa" is "the McDonald of USA" after the regex and "The McDonald of USA" here.
            return char.ToUpper(result[0]) + (result.Length > 1 ? result.Substring(1) : string.Empty);
        }

        /// <summary>
        /// Returns true when the directory exists afterwards, including when it already existed;
        /// any exception is shown in a message box captioned with the path and reported as false.
        /// </summary>
        public bool CreateFolder(string fullPath)
        {
            try
            {
                Directory.CreateDirectory(fullPath);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, fullPath, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        private static string HandleSingleWord(Match m)
        {
            string original = m.Groups[1].Value;

            foreach (string lowerWord in lowerCaseWords)
            {
                if (original == lowerWord)
                {
                    return original;
                }
            }

            foreach (string fixedCaseWord in fixedCaseWords)
            {
                if (string.Compare(original, fixedCaseWord, true) == 0)
                {
                    return fixedCaseWord;
                }
            }

            // A one-letter word not in the lowercase list, such as "i", is just uppercased.
            if (original.Length == 1)
            {
                return char.ToUpper(original[0]).ToString();
            }

            original = char.ToUpper(original[0]) + original.Substring(1);

            foreach (string specialPrefix in upperCasePrefixes)
            {
                // The length check ensures a character follows the prefix, and that character is
                // uppercased: "Mcdonald" becomes "McDonald".
                if (original.StartsWith(specialPrefix) && original.Length > specialPrefix.Length)
                {
                    return original.Substring(0, specialPrefix.Length) + char.ToUpper(original[specialPrefix.Length]) + (original.Length > specialPrefix.Length + 1 ? original.Substring(specialPrefix.Length + 1) : string.Empty);
                }
            }

            return original;
        }
    }
}
