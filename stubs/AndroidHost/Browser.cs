// Stand-in for Android's WebView behind Xamarin.Forms' WebView: it loads the page (GET, or the form's POST), tells the
// app as the platform's web client does (Navigating, which may cancel, then Navigated with the page's final address),
// and gives the screen the page's text, its links and its forms to show and operate.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Dallelin.AndroidHost
{
    public class Browser
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public class Field
        {
            public string Name, Type, Value;
        }

        public class Form
        {
            public string Action, Method, Submit;
            public List<Field> Fields = new List<Field>();
        }

        readonly WebView view;

        public Browser(WebView view)
        {
            this.view = view;
        }

        public WebViewSource Source { get; private set; }
        public string Url { get; private set; }
        public string Text { get; private set; } = "";
        public List<(string Text, string Href)> Links { get; } = new List<(string, string)>();
        public List<Form> Forms { get; } = new List<Form>();

        /// <summary>Loads what the view's Source names (a new Source, as the renderer does when it changes).</summary>
        public void Open()
        {
            Source = view.Source;
            if (Source is UrlWebViewSource u)
                Navigate(u.Url, null);
            else if (Source is HtmlWebViewSource h)
            {
                Parse(h.Html ?? "", h.BaseUrl);
                ((IWebViewController)view).SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, Source, h.BaseUrl ?? "about:blank", WebNavigationResult.Success));
            }
        }

        /// <summary>Goes to an address (a link, a form); the app may cancel it in Navigating.</summary>
        public void Navigate(string url, HttpContent post)
        {
            var navigating = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
            ((IWebViewController)view).SendNavigating(navigating);
            if (navigating.Cancel)
                return;
            var result = WebNavigationResult.Success;
            try
            {
                // The page loads synchronously here, blocking the calling thread for up to the
                // client's 10-second timeout, whereas Android's WebView loads in the background
                // and returns at once.
                var response = Task.Run(() => post == null ? client.GetAsync(url) : client.PostAsync(url, post)).Result;
                url = response.RequestMessage.RequestUri.ToString();
                Parse(Task.Run(() => response.Content.ReadAsStringAsync()).Result, url);
                if (!response.IsSuccessStatusCode)
                    result = WebNavigationResult.Failure;
            }
            catch (Exception e) when (e is AggregateException || e is HttpRequestException || e is UriFormatException || e is InvalidOperationException)
            {
                Parse("Web page not available: " + WebUtility.HtmlEncode(e.GetBaseException().Message), url);
                result = WebNavigationResult.Failure;
            }
            ((IWebViewController)view).SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url, result));
        }

        public void Submit(Form form)
        {
            var values = form.Fields.Where(f => f.Name != null).Select(f => new KeyValuePair<string, string>(f.Name, f.Value ?? ""));
            if (form.Method == "post")
                Navigate(form.Action, new FormUrlEncodedContent(values));
            else
                Navigate(form.Action.Split('?')[0] + "?" + string.Join("&", values.Select(v => Uri.EscapeDataString(v.Key) + "=" + Uri.EscapeDataString(v.Value))), null);
        }

        /// <summary>
        /// The page is read with regular expressions into text, links and forms instead of being
        /// laid out as Android's WebView does, so a link or form without its closing tag is not
        /// found.
        /// </summary>
        void Parse(string html, string url)
        {
            Url = url;
            Links.Clear();
            Forms.Clear();
            string Absolute(string href)
            {
                href = WebUtility.HtmlDecode(href ?? "");
                return Uri.TryCreate(url, UriKind.Absolute, out var b) && Uri.TryCreate(b, href, out var a) ? a.ToString() : href;
            }
            string Attribute(string tag, string name)
            {
                var m = Regex.Match(tag, "\\b" + name + "\\s*=\\s*(\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase);
                return m.Success ? WebUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value) : null;
            }
            // Scripts, styles and the head are dropped rather than run or applied, unlike
            // Android's WebView, which runs a page's scripts and applies its styles.
            var body = Regex.Replace(html, "<(script|style|head)[^>]*>.*?</\\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            foreach (Match m in Regex.Matches(body, "<a\\s[^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                var href = Attribute(m.Value.Substring(0, m.Value.IndexOf('>') + 1), "href");
                if (href != null && !href.StartsWith("#") && !href.StartsWith("javascript:"))
                    Links.Add((Strip(m.Groups[1].Value), Absolute(href)));
            }
            foreach (Match m in Regex.Matches(body, "<form[^>]*>(.*?)</form>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                var open = m.Value.Substring(0, m.Value.IndexOf('>') + 1);
                var form = new Form { Action = Absolute(Attribute(open, "action") ?? url), Method = (Attribute(open, "method") ?? "get").ToLowerInvariant() };
                foreach (Match input in Regex.Matches(m.Groups[1].Value, "<(input|textarea|select)[^>]*>", RegexOptions.IgnoreCase))
                {
                    var type = (Attribute(input.Value, "type") ?? (input.Groups[1].Value.ToLowerInvariant() == "input" ? "text" : input.Groups[1].Value)).ToLowerInvariant();
                    if (type == "submit")
                        form.Submit = Attribute(input.Value, "value") ?? "Submit";
                    else
                        form.Fields.Add(new Field { Name = Attribute(input.Value, "name"), Type = type, Value = Attribute(input.Value, "value") });
                }
                var button = Regex.Match(m.Groups[1].Value, "<button[^>]*>(.*?)</button>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                form.Submit ??= button.Success ? Strip(button.Groups[1].Value) : "Submit";
                Forms.Add(form);
            }
            Text = Strip(Regex.Replace(body, "<form[^>]*>.*?</form>", " ", RegexOptions.IgnoreCase | RegexOptions.Singleline));
        }

        static string Strip(string html)
        {
            var text = Regex.Replace(html, "<br\\s*/?>|</p>|</div>|</li>|</tr>|</h\\d>|<title>|</title>", "\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", " "));
            text = Regex.Replace(text, "[ \\t]+", " ");
            return string.Join(" / ", text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
        }
    }
}
