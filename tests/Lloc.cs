/*
 * Drives the site under test over HTTP like a small browser. Get loads a page, Post resubmits the
 * current page's form as a postback, and Login chains the two on the login page. Llegir stores
 * each response's markup and address, which the next Post relies on.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace Tests
{
    /// <summary>un navegador mínim per al lloc que serveix la prova (127.0.0.1:8081): GET, postbacks i fitxers</summary>
    public class Lloc
    {
        public const string Arrel = "http://127.0.0.1:8081";
        /// <summary>
        /// Prefix of the posted names of controls under MainContent.
        /// </summary>
        public const string Camp = "ctl00$MainContent$";
        /// <summary>
        /// The cookie container keeps session and authentication cookies between requests, so a
        /// Login carries over to later calls.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

        public string Html { get; set; }
        public string Url { get; set; }
        public HttpResponseMessage Resposta { get; private set; }

        public string Get(string cami)
        {
            return Llegir(client.GetAsync(Arrel + cami).Result);
        }

        /// <summary>envia el formulari de la pàgina actual amb els seus camps ocults i els camps donats</summary>
        public string Post(Dictionary<string, string> camps, string objectiu = "", string argument = "", string fitxer = null, byte[] contingut = null)
        {
            camps["__EVENTTARGET"] = objectiu;
            camps["__EVENTARGUMENT"] = argument;
            // The fixed boundary is written unquoted in a replaced Content-Type header.
            MultipartFormDataContent dades = new MultipartFormDataContent("limit");
            dades.Headers.Remove("Content-Type");
            dades.Headers.TryAddWithoutValidation("Content-Type", "multipart/form-data; boundary=limit");
            // Hidden fields such as view state are copied from the current Html and decoded,
            // unless the caller supplies the same name, so the caller's values win.
            foreach (Match ocult in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            {
                if (!camps.ContainsKey(ocult.Groups[1].Value))
                {
                    dades.Add(new StringContent(WebUtility.HtmlDecode(ocult.Groups[2].Value)), ocult.Groups[1].Value);
                }
            }
            foreach (var camp in camps)
            {
                dades.Add(new StringContent(camp.Value), camp.Key);
            }
            if (fitxer != null)
            {
                dades.Add(new ByteArrayContent(contingut), Camp + "FileUpload1", fitxer);
            }
            // The form's action is resolved against the current Url, so Post must follow a Get or
            // another Post.
            string accio = WebUtility.HtmlDecode(Regex.Match(Html, "<form method=\"post\" action=\"([^\"]*)\"").Groups[1].Value);
            return Llegir(client.PostAsync(new System.Uri(new System.Uri(Url), accio), dades).Result);
        }

        public string Login(string dni, string clau)
        {
            Get("/Account/Login.aspx");
            return Post(new Dictionary<string, string> { { Camp + "txtUserName", dni }, { Camp + "txtPassword", clau }, { Camp + "LoginButton", "Entrar" } });
        }

        private string Llegir(HttpResponseMessage resposta)
        {
            Resposta = resposta;
            Url = resposta.RequestMessage.RequestUri.ToString();
            Html = resposta.Content.ReadAsStringAsync().Result;
            return Html;
        }
    }
}
