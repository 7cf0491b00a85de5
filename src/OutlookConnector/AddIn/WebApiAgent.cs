/*
 * Makes JSON calls to the web API through one static HttpClient and keeps cookies in step with an
 * OData client through two event handlers. Initialize must run first, since it creates the client,
 * its cookie container and the logger, and environmentWebApiUrl must be set before the request
 * helpers build URLs. OnReceivingResponse stores a received Set-Cookie both in the container used
 * by HttpClient and as raw text that OnSendingRequest adds to later OData requests, so a session
 * started on either side is reused. The request helpers log failures and return a default value
 * instead of throwing on a non-success status.
 */
using Belrodex.OutlookConnector.AddIn.Models;
using Belrodex.WebApiClient.Belrodex.Suite;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using log4net;
using Microsoft.OData.Client;
using HttpResponseMessage = System.Net.Http.HttpResponseMessage;

namespace Belrodex.OutlookConnector.AddIn
{
    public static class WebApiAgent
    {
        internal static HttpClient httpClient;
        /// <summary>
        /// Shared by the HttpClient handler and OnReceivingResponse, so cookies set by OData
        /// responses are also sent on HttpClient requests.
        /// </summary>
        internal static CookieContainer cookieContainer;
        /// <summary>
        /// Prefix joined directly to each relative url with no separator added, so it must end
        /// exactly where the relative path begins.
        /// </summary>
        internal static string environmentWebApiUrl;
        internal static string authCookie;

        private static ILog logger;

        public static void Initialize()
        {
            cookieContainer = new CookieContainer();
            var handler = new HttpClientHandler { CookieContainer = cookieContainer };
            httpClient = new HttpClient(handler);
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // Fills the version from the assembly only when it is not already set, so the
            // User-Agent below always carries a version.
            if (string.IsNullOrEmpty(ThisAddIn.version))
            {
                ThisAddIn.version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            httpClient.DefaultRequestHeaders.UserAgent.Clear();
            httpClient.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("BelrodexOutlookConnector", ThisAddIn.version));

            logger = LogManager.GetLogger("Belrodex.OutlookConnector.AddIn.WebApiAgent");
        }

        internal static void OnSendingRequest(object sender, SendingRequest2EventArgs e)
        {
            e.RequestMessage.SetHeader("User-Agent", $"BelrodexOutlookConnnector/{ThisAddIn.version}");
            e.RequestMessage.SetHeader("Accept", "application/json; charset=utf-8");
            e.RequestMessage.SetHeader("Content-Type", "application/json; charset=utf-8");
            if (authCookie != null)
            {
                e.RequestMessage.SetHeader("Cookie", authCookie);
            }
        }

        internal static void OnReceivingResponse(object sender, ReceivingResponseEventArgs e)
        {
            string setCookie = e.ResponseMessage.GetHeader("Set-Cookie");
            if (setCookie != null)
            {
                // The sender is cast to ApiContainer; its BaseUri is the URI the stored cookies
                // are scoped to.
                cookieContainer.SetCookies(((ApiContainer)sender).BaseUri, setCookie);
                authCookie = setCookie;
            }
        }

        public static async Task<T> GetSingletonFromApi<T>(string url)
        {
            string completeUrl = string.Format("{0}{1}", environmentWebApiUrl, url);
            // ConfigureAwait(false) lets the rest of the method run without returning to the
            // captured context, such as Outlook's UI thread.
            using (HttpResponseMessage response = await httpClient.GetAsync(completeUrl).ConfigureAwait(false))
            {
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<T>().Result;
                }
                string error = response.Content.ReadAsStringAsync().Result;
                logger.ErrorFormat("An error occurred getting an entity from the web api. Url: {2}  Error: {0} {1}", response.ReasonPhrase, error, url);
                // For reference types the caller gets null, so a failed call and an empty result
                // look the same.
                return default(T);
            }
        }

        public static async Task<List<T>> GetCollectionFromApi<T>(string url)
        {

            var results = new List<T>();
            string completeUrl = string.Format("{0}{1}", environmentWebApiUrl, url);
            using (HttpResponseMessage response = await httpClient.GetAsync(completeUrl).ConfigureAwait(false))
            {
                if (response.IsSuccessStatusCode)
                {
                    // The jsonlight web api service returns object graph in odata format which .net http client does not support directly.
                    var wrapper = response.Content.ReadAsAsync<WebApiResponse<T>>().Result;
                    // The entities are taken from the wrapper's Value list; on failure the empty
                    // list created above is returned rather than null.
                    results = wrapper.Value;
                }
                else
                {
                    string error = response.Content.ReadAsStringAsync().Result;
                    logger.ErrorFormat("An error occurred getting a collection of entities from the web api. Url: {2}  Error: {0} {1}", response.ReasonPhrase, error, url);
                }
                return results;
            }
        }
        public static async Task<T> PostToApi<T>(string url, T contract)
        {
            string completeUrl = string.Format("{0}{1}", environmentWebApiUrl, url);
            using (HttpResponseMessage response = await httpClient.PostAsJsonAsync(completeUrl, contract).ConfigureAwait(false))
            {
                if (response.IsSuccessStatusCode)
                {
                    // The response body is read back as the same type that was posted.
                    return response.Content.ReadAsAsync<T>().Result;
                }
                string error = response.Content.ReadAsStringAsync().Result;
                logger.ErrorFormat("An error occurred posting to web api. Url: {2}  Error: {0} {1}", response.ReasonPhrase, error, url);
                return default(T);
            }
        }

        public static async Task<T> PutToApi<T>(string url, T contract)
        {
            string completeUrl = string.Format("{0}{1}", environmentWebApiUrl, url);
            using (HttpResponseMessage response = await httpClient.PutAsJsonAsync(completeUrl, contract).ConfigureAwait(false))
            {
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<T>().Result;
                }
                string error = response.Content.ReadAsStringAsync().Result;
                logger.ErrorFormat("An error occurred during PUT to web api. Url: {2}  Error: {0} {1}", response.ReasonPhrase, error, url);
                return default(T);
            }
        }
    }
}
