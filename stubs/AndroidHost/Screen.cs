// Stand-in for the phone's screen and touch: prints the page on top as numbered lines and carries out typed commands
// on those elements (tap, type, pick): Xamarin.Forms' own views as its Android platform handles them, and the app's
// custom controls as their Android renderers (Dallelin.Droid/src/*Renderer.cs) draw and handle them; on top come
// Android's dialogs (Dialog.Showing), the app's alerts and action sheets, and the side menu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using CarouselView.FormsPlugin.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.RangeSlider.Forms;

namespace Dallelin.AndroidHost
{
    /// <summary>
    /// Turns the page on top of the app into numbered text lines and carries out tap, type and pick
    /// commands on them. Each Render clears and rebuilds the item list, so the numbers Execute
    /// takes are those of the latest Render. What is drawn goes by precedence: the text for when
    /// the app is not in front, then the newest open Android dialog, then the app's newest queued
    /// alert, action sheet or prompt, then the page. A web view with a new source is loaded and the
    /// screen is drawn a second time. Walk descends the page's views: a tappable view or list row
    /// shows as one line, and inside it (quiet) only further controls get lines. Several steps
    /// reach Xamarin.Forms internals through reflection: IsPlatformEnabled, the focus key,
    /// SendTapped and the ItemAppearing field.
    /// </summary>
    public class Screen
    {
        class Item
        {
            public Action Tap;
            public Action<string> Type;
            public Func<string, string> Pick;
            public bool Disabled;
        }

        readonly List<Item> items = new List<Item>();
        readonly List<string> lines = new List<string>();
        readonly List<object> dialogs = new List<object>();
        readonly Dictionary<PromptArguments, string> typed = new Dictionary<PromptArguments, string>();
        readonly ConditionalWeakTable<WebView, Browser> browsers = new ConditionalWeakTable<WebView, Browser>();
        readonly List<WebView> toLoad = new List<WebView>();

        public bool MenuShown { get; set; }

        public Screen()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) => { if (Attached(p)) dialogs.Add(a); });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (p, a) => { if (Attached(p)) dialogs.Add(a); });
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (p, a) => { if (Attached(p)) dialogs.Add(a); });
        }

        // Android's popup manager answers only pages that still have a renderer: a page popped off the stack has lost it,
        // so what it asks for afterwards is never shown.
        static bool Attached(Element page)
        {
            while (page != null && !(page is Xamarin.Forms.Application))
                page = page.Parent;
            return page != null;
        }

        // Android's platform gives each page it shows a renderer, which marks it platform-enabled: only then do the
        // page's alerts and action sheets go out (Page.DisplayAlert holds them back until then).
        static readonly PropertyInfo platformEnabled = typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        /// <summary>The page on top; the tabbed and carousel pages passed on the way are added to containers.</summary>
        public static Page CurrentPage(Page page, bool menu, List<MultiPage<Page>> tabs = null, List<CarouselPage> carousels = null)
        {
            while (true)
            {
                if (page == null)
                    return null;
                platformEnabled.SetValue(page, true);
                var modal = page.Navigation.ModalStack.LastOrDefault();
                if (modal != null && modal != page)
                {
                    page = modal;
                    continue;
                }
                if (page is MasterDetailPage md)
                    page = menu ? md.Master : md.Detail;
                else if (page is IPageContainer<Page> container && container.CurrentPage != null)
                {
                    if (page is MultiPage<Page> tabbed)
                        tabs?.Add(tabbed);
                    if (page is CarouselPage carousel)
                        carousels?.Add(carousel);
                    page = container.CurrentPage;
                }
                else
                    return page;
            }
        }

        /// <summary>Builds the numbered list of what the phone shows: Android's dialog, else the app's dialog, else the page.</summary>
        public string Render(Page root, IEnumerable<(string Text, Action Tap)> notes, IEnumerable<string> instead = null)
        {
            var text = RenderOnce(root, notes, instead);
            if (toLoad.Count == 0)
                return text;
            // A web view with a new source loads it now, as the platform's would once shown.
            foreach (var wv in toLoad.ToList())
            {
                var browser = new Browser(wv);
                browsers.AddOrUpdate(wv, browser);
                browser.Open();
            }
            toLoad.Clear();
            return RenderOnce(root, notes);
        }

        // instead: what shows when the app is not in front (another app, the home screen).
        string RenderOnce(Page root, IEnumerable<(string Text, Action Tap)> notes, IEnumerable<string> instead = null)
        {
            items.Clear();
            lines.Clear();
            foreach (var n in notes)
            {
                if (n.Tap != null)
                    Add(n.Text, tap: n.Tap);
                else
                    lines.Add(n.Text);
            }
            CurrentPage(root, MenuShown);
            Android.App.Dialog shown;
            lock (Android.App.Dialog.Showing)
                shown = Android.App.Dialog.Showing.LastOrDefault();
            if (instead != null)
                lines.AddRange(instead);
            else if (shown != null)
                RenderAndroidDialog(shown);
            else if (dialogs.Count > 0)
                RenderDialog(dialogs[dialogs.Count - 1]);
            else
                RenderPage(root);
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>The back key on an open dialog: cancels it as Android does; false when no dialog is open.</summary>
        public bool CancelDialog()
        {
            Android.App.Dialog shown;
            lock (Android.App.Dialog.Showing)
                shown = Android.App.Dialog.Showing.LastOrDefault();
            if (shown != null)
            {
                if (!(shown is Android.App.AlertDialog ad) || ad.Cancelable)
                    shown.Dismiss();
                return true;
            }
            if (dialogs.Count == 0)
                return false;
            var top = dialogs[dialogs.Count - 1];
            dialogs.Remove(top);
            switch (top)
            {
                case AlertArguments a: a.SetResult(false); break;
                case ActionSheetArguments s: s.SetResult(null); break;
                case PromptArguments p: p.SetResult(null); break;
            }
            return true;
        }

        void RenderPage(Page root)
        {
            var tabs = new List<MultiPage<Page>>();
            var carousels = new List<CarouselPage>();
            var page = CurrentPage(root, MenuShown, tabs, carousels);
            if (page == null)
            {
                lines.Add("(no page)");
                return;
            }
            lines.Add("== " + (string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title) + " ==" + (page.IsBusy ? " (busy)" : ""));
            foreach (var t in page.ToolbarItems.Concat(Parents(page).SelectMany(p => p.ToolbarItems)).Distinct())
            {
                var ti = t;
                Add("[toolbar] " + ti.Text, tap: () => ((IMenuItemController)ti).Activate(), disabled: !ti.IsEnabled);
            }
            // Tabs are tapped; the pages of a carousel are swiped to, as the platform's pager does.
            foreach (var tabbed in tabs)
                foreach (var child in tabbed.Children)
                {
                    var target = child;
                    Add("[tab] " + child.Title + (tabbed.CurrentPage == child ? " (shown)" : ""), tap: () =>
                    {
                        // As Android's TabbedPageRenderer on a tab change: the old tab disappears, the new one appears.
                        ((IPageController)tabbed.CurrentPage)?.SendDisappearing();
                        tabbed.CurrentPage = target;
                        ((IPageController)target).SendAppearing();
                    });
                }
            foreach (var carousel in carousels)
                for (int i = 0; i < carousel.Children.Count; i++)
                {
                    var target = carousel.Children[i];
                    Add($"[swipe to page] {i + 1}/{carousel.Children.Count}" + (carousel.CurrentPage == target ? " (shown)" : ""), tap: () => carousel.CurrentPage = target);
                }
            if (page is ContentPage cp)
                Walk(cp.Content, false);
        }

        static IEnumerable<Page> Parents(Page page)
        {
            for (var e = page.Parent; e != null; e = e.Parent)
                if (e is Page p)
                    yield return p;
        }

        void Add(string text, Action tap = null, Action<string> type = null, Func<string, string> pick = null, bool disabled = false)
        {
            items.Add(new Item { Tap = tap, Type = type, Pick = pick, Disabled = disabled });
            lines.Add($"{items.Count,3}. {text}{(disabled ? " (disabled)" : "")}");
        }

        void RenderAndroidDialog(Android.App.Dialog dialog)
        {
            var ad = dialog as Android.App.AlertDialog;
            lines.Add("== Android dialog" + (string.IsNullOrEmpty(ad?.Title) ? "" : ": " + ad.Title) + " ==");
            if (!string.IsNullOrEmpty(ad?.Message))
                lines.Add("   " + ad.Message);
            if (ad != null)
                foreach (var b in ad.Buttons.OrderByDescending(b => b.Key))
                {
                    var which = b.Key;
                    Add("[button] " + b.Value, tap: () => ad.PerformClick(which));
                }
        }

        void RenderDialog(object dialog)
        {
            switch (dialog)
            {
                case AlertArguments a:
                    lines.Add("== Alert: " + a.Title + " ==");
                    if (!string.IsNullOrEmpty(a.Message))
                        lines.Add("   " + a.Message);
                    if (a.Accept != null)
                        Add("[button] " + a.Accept, tap: () => Close(a, () => a.SetResult(true)));
                    Add("[button] " + a.Cancel, tap: () => Close(a, () => a.SetResult(false)));
                    break;
                case ActionSheetArguments s:
                    lines.Add("== " + s.Title + " ==");
                    foreach (var b in s.Buttons ?? Enumerable.Empty<string>())
                    {
                        var button = b;
                        Add("[button] " + button, tap: () => Close(s, () => s.SetResult(button)));
                    }
                    if (s.Destruction != null)
                        Add("[button] " + s.Destruction, tap: () => Close(s, () => s.SetResult(s.Destruction)));
                    if (s.Cancel != null)
                        Add("[button] " + s.Cancel, tap: () => Close(s, () => s.SetResult(s.Cancel)));
                    break;
                case PromptArguments p:
                    lines.Add("== " + p.Title + " ==");
                    lines.Add("   " + p.Message);
                    if (!typed.ContainsKey(p))
                        typed[p] = p.InitialValue;
                    Add("[entry] " + p.Placeholder + ": " + typed[p], type: t => typed[p] = t);
                    Add("[button] " + p.Accept, tap: () => Close(p, () => p.SetResult(typed[p])));
                    Add("[button] " + p.Cancel, tap: () => Close(p, () => p.SetResult(null)));
                    break;
            }
        }

        void Close(object dialog, Action answer)
        {
            dialogs.Remove(dialog);
            if (dialog is PromptArguments p)
                typed.Remove(p);
            answer();
        }

        // quiet: inside something already shown as one line (a tappable view, a list row): only further controls show.
        void Walk(Element element, bool quiet)
        {
            if (element == null || element is VisualElement ve && !ve.IsVisible)
                return;
            bool off = element is VisualElement v0 && !v0.IsEnabled;
            string error = HasError(element) ? " (error)" : "";
            switch (element)
            {
                case LabelledSwitch ls:
                    var inner = ls.Children.OfType<Switch>().First();
                    var caption = ls.Children.OfType<Label>().First();
                    Add($"[switch] {LinkText(caption)}: {(ls.IsToggled ? "on" : "off")}", tap: () => inner.IsToggled = !inner.IsToggled, disabled: off || !inner.IsEnabled);
                    AddLinks(caption);
                    return;
                case UpDownDisplay ud:
                    var parts = ((StackLayout)ud.Content).Children;
                    var text = $"{((Label)parts[0]).Text}: {ud.Value}";
                    Add($"[-] {text}", tap: () => Click((Button)parts[1]), disabled: !parts[1].IsEnabled);
                    Add($"[+] {text}", tap: () => Click((Button)parts[3]), disabled: !parts[3].IsEnabled);
                    return;
                case RatingDisplay rd:
                    var stars = rd.Children.OfType<Image>().Where(i => i.GestureRecognizers.Count > 0).ToList();
                    var rating = $"rating {(rd.Rating < 0 ? "none" : rd.Rating.ToString("0.#", CultureInfo.InvariantCulture) + "/5")}";
                    if (stars.Count == 0)
                        lines.Add("   " + rating);
                    else
                        // Tapping the k-th star (pick N k); the delete mark after the stars is pick N 0.
                        Add($"[stars] {rating} (pick 1-5{(rd.Clearable ? ", 0 clears" : "")})", pick: t =>
                        {
                            if (!int.TryParse(t, out int k) || k < 0 || k > 5 || k == 0 && stars.Count < 6)
                                return "no such star: " + t;
                            var star = k == 0 ? stars[5] : stars[k - 1];
                            Fire(star.GestureRecognizers.OfType<TapGestureRecognizer>().First(), star);
                            return null;
                        });
                    return;
                case PictogramList pl:
                    var icons = pl.Children.OfType<Image>().Select(ImageName).Where(n => n != null).ToList();
                    if (icons.Count > 0 && !quiet)
                        lines.Add("   [icons] " + string.Join(", ", icons));
                    return;
                case CardDisplay cd:
                    Add($"[card] {cd.Text1} {cd.Text2}".TrimEnd() + (cd.IsChecked ? " (x)" : " ( )"), tap: Tapper(cd), disabled: off);
                    return;
                case CheckChoice cc:
                    var ccTap = Tapper(cc);
                    if (ccTap != null)
                        Add($"[choice] ({(cc.IsChecked ? "x" : " ")}) {cc.Text}", tap: ccTap, disabled: off);
                    else if (!quiet)
                        lines.Add($"   ({(cc.IsChecked ? "x" : " ")}) {cc.Text}");
                    return;
                case DallelinTextEntry te:
                    Add($"[text] {te.VernacularPlaceholder}: {(string.IsNullOrEmpty(te.Text) ? te.HintDetailText : te.Text)}{error}", tap: te.HandleClick, disabled: off);
                    return;
                case DallelinCityEntryLabelWithTitle ct:
                    Add($"[place] {ct.Title}: {ct.Text}{error}", tap: ct.Clicked, disabled: off);
                    return;
                case DallelinCityEntryLabel cl:
                    Add($"[place] {cl.Text}{error}", tap: cl.Clicked, disabled: off);
                    // DallelinCityEntryLabelRenderer's MyCityEntry: the icon on the right reports its own tap.
                    if (!string.IsNullOrEmpty(cl.RightImage))
                        Add($"[tap] ({cl.RightImage})", tap: cl.HandleRightImageClick, disabled: off);
                    return;
                case DallelinPicker dp:
                    Add($"[picker] {dp.Title}: {dp.GetDisplayText()}{error}", tap: dp.HandleClick, disabled: off);
                    return;
                case DallelinDatePicker dd:
                    AddDate(dd, $"[date] {dd.HintText}: {(dd.IsEmpty ? dd.HintDetailText : dd.Date.ToString(dd.Format))}");
                    return;
                case DatePicker d:
                    AddDate(d, $"[date] {d.Date.ToString(d.Format)}");
                    return;
                case TimePicker tp:
                    Add($"[time] {(tp as DallelinTimePicker)?.HintText}: {tp.Time:hh\\:mm} (pick N HH:MM)", disabled: off, pick: t =>
                    {
                        if (!TimeSpan.TryParse(t, CultureInfo.InvariantCulture, out var time))
                            return "not a time: " + t;
                        tp.Time = new TimeSpan(time.Hours, time.Minutes, 0);
                        return null;
                    });
                    return;
                case ToggleButton tb:
                    Add($"[toggle] ({(tb.IsPressed ? "x" : " ")}) {Caption(tb, tb.IsPressed ? tb.PressedImage : tb.UnpressedImage)}{(tb.Parent is DallelinRadioGroup rg && rg.HasError ? " (error)" : "")}", tap: () => Click(tb), disabled: off);
                    return;
                case Dallelin.CheckBox cb:
                    // CheckBoxRenderer: the native box's checked state is written into IsPressed.
                    Add($"[check] ({(cb.IsPressed ? "x" : " ")})", tap: () => cb.IsPressed = !cb.IsPressed, disabled: off);
                    return;
                case Button b:
                    Add("[button] " + Caption(b, b.ImageSource as FileImageSource), tap: () => Click(b), disabled: off);
                    return;
                case Entry e:
                    Add($"[entry] {e.Placeholder}: {(e.IsPassword && !string.IsNullOrEmpty(e.Text) ? "****" : e.Text)}{error}", disabled: off,
                        type: t => { Focus(e, true); e.Text = t; ((IEntryController)e).SendCompleted(); Focus(e, false); });
                    return;
                case Editor ed:
                    Add($"[editor] {ed.Placeholder}: {ed.Text}{error}", disabled: off,
                        type: t => { Focus(ed, true); ed.Text = t; Focus(ed, false); ((IEditorController)ed).SendCompleted(); });
                    return;
                case Switch s:
                    Add($"[switch] {(s.IsToggled ? "on" : "off")}", tap: () => s.IsToggled = !s.IsToggled, disabled: off);
                    return;
                case Xamarin.Forms.CheckBox c:
                    Add($"[check] ({(c.IsChecked ? "x" : " ")})", tap: () => c.IsChecked = !c.IsChecked, disabled: off);
                    return;
                case Picker p:
                    var choices = p.Items.ToList();
                    Add($"[picker] {p.Title}: {(p.SelectedIndex >= 0 && p.SelectedIndex < choices.Count ? choices[p.SelectedIndex] : "")} ({string.Join(" | ", choices)})", disabled: off,
                        pick: t =>
                        {
                            int index = choices.FindIndex(x => string.Equals(x, t, StringComparison.OrdinalIgnoreCase));
                            if (index < 0)
                                return "no such item: " + t;
                            p.SelectedIndex = index;
                            return null;
                        });
                    return;
                case Slider sl:
                    Add($"[slider] {sl.Value} ({sl.Minimum}..{sl.Maximum})", disabled: off, pick: t => Number(t, sl.Minimum, sl.Maximum, x => sl.Value = x));
                    return;
                case Stepper st:
                    // Any value in Minimum..Maximum is set directly, while the Android stepper
                    // only moves by Increment through its minus and plus buttons.
                    Add($"[stepper] {st.Value} ({st.Minimum}..{st.Maximum})", disabled: off, pick: t => Number(t, st.Minimum, st.Maximum, x => st.Value = x));
                    return;
                case RangeSlider rs:
                    Add($"[range] {rs.LowerValue}-{rs.UpperValue} ({rs.MinimumValue}..{rs.MaximumValue}, pick N LOW-HIGH)", disabled: off, pick: t => PickRange(rs, t));
                    return;
                case ListView lv:
                    WalkList(lv);
                    return;
                case WebView wv:
                    WalkWeb(wv);
                    return;
                case ActivityIndicator ai:
                    if (ai.IsRunning && !quiet)
                        lines.Add("   (loading)");
                    return;
                case BoxView bv when Tapper(bv) == null:
                    // A shown red bar marks the field above it as wrong (NewAdPage's date line).
                    if (bv.BackgroundColor == Color.Red && !quiet)
                        lines.Add("   (red line: error above)");
                    return;
                case CarouselViewControl carousel:
                    int count = carousel.ItemsSource?.Cast<object>().Count() ?? 0;
                    lines.Add($"   [carousel] {carousel.Position + 1}/{count}");
                    // Only the swipes that move somewhere: on to the next item, back to the previous one.
                    foreach (var swipe in carousel.GestureRecognizers.OfType<SwipeGestureRecognizer>())
                    {
                        var g = swipe;
                        bool next = g.Direction == SwipeDirection.Left || g.Direction == SwipeDirection.Up;
                        if (next ? carousel.Position < count - 1 : carousel.Position > 0)
                            Add($"[swipe {g.Direction.ToString().ToLowerInvariant()}] to {(next ? "next" : "previous")}", tap: () => g.SendSwiped(carousel, g.Direction));
                    }
                    Walk(carousel.Content, quiet);
                    return;
                case Label l:
                    WalkLabel(l, quiet, off);
                    return;
            }
            if (element is View view)
            {
                AddSwipes(view);
                var viewTap = Tapper(view);
                if (viewTap != null)
                {
                    var texts = Texts(view).ToList();
                    var prefix = view is DallelinTextEditor ? "[text] " : view is WayPointControl ? "[stop] " : "[tap] ";
                    Add(prefix + (texts.Count > 0 ? string.Join(" / ", texts) : Images(view) ?? view.GetType().Name) + error, tap: viewTap, disabled: off);
                    quiet = true;
                }
            }
            foreach (var child in Children(element))
                Walk(child, quiet);
        }

        void WalkWeb(WebView wv)
        {
            if (!browsers.TryGetValue(wv, out var browser) || browser.Source != wv.Source)
            {
                if (wv.Source != null)
                    toLoad.Add(wv);
                return;
            }
            lines.Add("   [web page] " + browser.Url);
            if (browser.Text.Length > 0)
                lines.Add("   " + (browser.Text.Length > 1000 ? browser.Text.Substring(0, 1000) + " ..." : browser.Text));
            foreach (var link in browser.Links)
            {
                var href = link.Href;
                Add("[link] " + link.Text, tap: () => browser.Navigate(href, null));
            }
            foreach (var form in browser.Forms)
            {
                foreach (var field in form.Fields.Where(f => f.Type != "hidden"))
                {
                    var f = field;
                    Add($"[field] {f.Name}: {(f.Type == "password" && !string.IsNullOrEmpty(f.Value) ? "****" : f.Value)}", type: t => f.Value = t);
                }
                var submitted = form;
                Add("[button] " + form.Submit, tap: () => browser.Submit(submitted));
            }
        }

        void AddDate(DatePicker d, string text)
        {
            // The date dialog (FormsDatePickerRenderer), limited to MinimumDate..MaximumDate, sets Date and reports the choice.
            Add(text + " (pick N YYYY-MM-DD)", disabled: !d.IsEnabled, pick: t =>
            {
                if (!DateTime.TryParseExact(t, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                    return "not a date (YYYY-MM-DD): " + t;
                if (date < d.MinimumDate.Date || date > d.MaximumDate.Date)
                    return $"the date dialog offers {d.MinimumDate:yyyy-MM-dd} .. {d.MaximumDate:yyyy-MM-dd}";
                d.Date = date;
                (d as DallelinDatePicker)?.HandleDateSelected();
                return null;
            });
        }

        static string Number(string t, double min, double max, Action<double> set)
        {
            if (!double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out var x) || x < min || x > max)
                return $"give a number in {min}..{max}";
            set(x);
            return null;
        }

        static string PickRange(RangeSlider rs, string t)
        {
            var ends = t.Split('-');
            if (ends.Length != 2 || !float.TryParse(ends[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var low)
                || !float.TryParse(ends[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var high)
                || low > high || low < rs.MinimumValue || high > rs.MaximumValue)
                return $"give LOW-HIGH in {rs.MinimumValue}..{rs.MaximumValue}";
            if (rs.StepValue > 0)
            {
                low = rs.MinimumValue + (float)Math.Round((low - rs.MinimumValue) / rs.StepValue) * rs.StepValue;
                high = rs.MinimumValue + (float)Math.Round((high - rs.MinimumValue) / rs.StepValue) * rs.StepValue;
            }
            rs.LowerValue = low;
            rs.UpperValue = high;
            return null;
        }

        void WalkLabel(Label l, bool quiet, bool off)
        {
            var text = LinkText(l);
            if (string.IsNullOrWhiteSpace(text))
                return;
            var tap = Tapper(l);
            var prefix = l is DallelinButtonLabel ? "[button] " : l is ShowMoreLabel ? "[more] " : "[tap] ";
            if (tap != null)
                Add(prefix + text, tap: tap, disabled: off);
            else if (!quiet)
                lines.Add("   " + text);
            if (l.FormattedText != null)
                foreach (var span in l.FormattedText.Spans)
                    foreach (var g in span.GestureRecognizers.OfType<TapGestureRecognizer>())
                    {
                        var recognizer = g;
                        var s = span;
                        Add("[link] " + span.Text, tap: () => Fire(recognizer, s));
                    }
            AddLinks(l);
        }

        // What the label shows: the HTML link labels show their text without the markup, the privacy labels without brackets.
        static string LinkText(Label l)
        {
            if (l is PrivacyLinkLabel pl)
                return pl.CleanText;
            if (l is LinkLabel ll && !ll.OpenLinkNatively || l is BigLinkLabel bl && !bl.OpenLinkNatively || l is SpanLabel)
                return PlainText(l.Text);
            return l.FormattedText != null ? string.Concat(l.FormattedText.Spans.Select(s => s.Text)) : l.Text;
        }

        /// <summary>
        /// The links the Android renderers make touchable: a privacy label's [spans] (OnLinkClicked with the span's url);
        /// a link label's HTML anchors and web addresses (OnLinkClicked), or, opened natively, its web addresses (the browser).
        /// </summary>
        void AddLinks(Label l)
        {
            if (l is PrivacyLinkLabel pl)
            {
                foreach (var span in pl.GetSpans())
                {
                    var s = span;
                    Add("[link] " + s.SpanText, tap: () => pl.OnLinkClicked(s.LinkUrl));
                }
                return;
            }
            Action<string> clicked = l is LinkLabel ll && !ll.OpenLinkNatively ? ll.OnLinkClicked
                : l is BigLinkLabel bl && !bl.OpenLinkNatively ? bl.OnLinkClicked
                : null;
            if (clicked == null && !(l is LinkLabel || l is BigLinkLabel))
                return;
            var text = l.Text ?? "";
            var seen = new HashSet<string>();
            if (clicked != null)
                foreach (Match m in Regex.Matches(text, "<a\\s[^>]*href\\s*=\\s*[\"']([^\"']*)[\"'][^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    var href = WebUtility.HtmlDecode(m.Groups[1].Value);
                    seen.Add(href);
                    Add("[link] " + PlainText(m.Groups[2].Value), tap: () => clicked(href));
                }
            foreach (Match m in Regex.Matches(PlainText(text), "(https?://|www\\.)[^\\s<>\"]+", RegexOptions.IgnoreCase))
            {
                var address = m.Value.TrimEnd('.', ',', ')', ';');
                if (!seen.Add(address))
                    continue;
                var target = address.StartsWith("www.") ? "http://" + address : address;
                Add("[link] " + address, tap: clicked != null ? () => clicked(target) : (Action)(() => Device.OpenUri(new Uri(target))));
            }
        }

        static string PlainText(string html)
        {
            if (string.IsNullOrEmpty(html))
                return "";
            var text = Regex.Replace(html, "<br\\s*/?>|</p>|</div>|</li>|</h\\d>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<(script|style)[^>]*>.*?</\\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", ""));
            return Regex.Replace(text.Trim(), "\\s*\\n\\s*", " / ");
        }

        void AddSwipes(View view)
        {
            foreach (var swipe in view.GestureRecognizers.OfType<SwipeGestureRecognizer>())
            {
                var g = swipe;
                Add("[swipe " + g.Direction.ToString().ToLowerInvariant() + "]", tap: () => g.SendSwiped(view, g.Direction));
            }
        }

        static bool HasError(Element element)
        {
            var property = element.GetType().GetProperty("HasError", typeof(bool));
            return property != null && (bool)property.GetValue(element);
        }

        // A button's text, or the name of its picture when it has none.
        static string Caption(Button b, FileImageSource image) =>
            !string.IsNullOrEmpty(b.Text) || string.IsNullOrEmpty(image?.File) ? b.Text : "(" + System.IO.Path.GetFileNameWithoutExtension(image.File) + ")";

        static string ImageName(Image image)
        {
            var file = (image.Source as FileImageSource)?.File;
            return string.IsNullOrEmpty(file) ? null : System.IO.Path.GetFileNameWithoutExtension(file);
        }

        static string Images(Element element)
        {
            var names = Descendants(element).OfType<Image>().Where(i => i.IsVisible).Select(ImageName).Where(n => n != null).ToList();
            return names.Count > 0 ? "(" + string.Join(", ", names) + ")" : null;
        }

        static IEnumerable<Element> Descendants(Element element)
        {
            yield return element;
            foreach (var c in Children(element))
                if (c != null)
                    foreach (var d in Descendants(c))
                        yield return d;
        }

        static void Click(Button b) => ((IButtonController)b).SendClicked();

        // Typing on a phone first focuses the field and leaves it afterwards; the platform sets IsFocused through its internal key.
        static readonly BindablePropertyKey isFocusedKey = (BindablePropertyKey)typeof(VisualElement)
            .GetField("IsFocusedPropertyKey", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);

        static void Focus(VisualElement element, bool focused)
        {
            ((IVisualElementController)element).SetValueFromRenderer(isFocusedKey, focused);
        }

        static IEnumerable<Element> Children(Element element)
        {
            switch (element)
            {
                case ContentView cv: return new[] { cv.Content };
                case ScrollView sv: return new[] { sv.Content };
                case Layout<View> layout: return layout.Children;
                case ContentPage cp: return new[] { cp.Content };
            }
            return ((IElementController)element).LogicalChildren;
        }

        /// <summary>The texts a row or a tappable view shows, with the state of its switches and choices.</summary>
        static IEnumerable<string> Texts(Element element)
        {
            if (element is VisualElement ve && !ve.IsVisible)
                yield break;
            switch (element)
            {
                case Label l:
                    var text = LinkText(l);
                    if (!string.IsNullOrWhiteSpace(text))
                        yield return text;
                    yield break;
                case CheckChoice cc:
                    yield return $"({(cc.IsChecked ? "x" : " ")}) {cc.Text}";
                    yield break;
                case Switch s:
                    yield return s.IsToggled ? "on" : "off";
                    yield break;
                case Button b:
                    yield break;
                case RatingDisplay rd:
                    if (rd.Rating >= 0)
                        yield return $"rating {rd.Rating.ToString("0.#", CultureInfo.InvariantCulture)}/5";
                    yield break;
            }
            foreach (var c in Children(element))
                if (c != null)
                    foreach (var t in Texts(c))
                        yield return t;
        }

        static Action Tapper(View v)
        {
            var g = v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (g == null)
                return null;
            return () => Fire(g, v);
        }

        static void Fire(TapGestureRecognizer g, object sender)
        {
            // SendTapped is internal to Xamarin.Forms; the platform calls it when the view is touched.
            typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(g, new[] { sender is View ? sender : null });
            if (!(sender is View))
            {
                if (g.Command?.CanExecute(g.CommandParameter) == true)
                    g.Command.Execute(g.CommandParameter);
            }
        }

        void WalkList(ListView lv)
        {
            if (lv.Header is View header)
                Walk(header, false);
            // Pulling the list down: the platform's refresh layout calls SendRefreshing.
            if (lv.IsPullToRefreshEnabled && ((IListViewController)lv).RefreshAllowed && !lv.IsRefreshing)
                Add("[pull to refresh]", tap: () => ((IListViewController)lv).SendRefreshing());
            if (lv.IsRefreshing)
                lines.Add("   (refreshing)");
            var templated = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
            var cells = new List<Cell>();
            if (lv.IsGroupingEnabled)
            {
                for (int g = 0; g < templated.Count; g++)
                {
                    var group = templated.GetGroup(g);
                    var head = CellText(group.HeaderContent);
                    if (!string.IsNullOrWhiteSpace(head))
                        lines.Add("   -- " + head + " --");
                    if (group.HeaderContent is ViewCell hv)
                        Walk(hv.View, true);
                    for (int i = 0; i < group.Count; i++)
                    {
                        AddRow(lv, g, i, group[i]);
                        cells.Add(group[i]);
                    }
                }
            }
            else
            {
                for (int i = 0; i < templated.Count; i++)
                {
                    AddRow(lv, -1, i, templated[i]);
                    cells.Add(templated[i]);
                }
            }
            // Scrolling to the end: the platform raises ItemAppearing for each row that comes into view ("load more").
            if (cells.Count > 0 && typeof(ListView).GetField("ItemAppearing", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(lv) != null)
                Add("[scroll to the end]", tap: () => { foreach (var c in cells) lv.SendCellAppearing(c); });
            if (lv.Footer is View footer)
                Walk(footer, false);
        }

        void AddRow(ListView lv, int group, int index, Cell cell)
        {
            Add("[row] " + CellText(cell), disabled: !cell.IsEnabled, tap: () =>
            {
                if (group >= 0)
                    lv.NotifyRowTapped(group, index, cell);
                else
                    lv.NotifyRowTapped(index, cell);
            });
            // Long press (Android's context menu) offers the row's actions.
            foreach (var action in cell.ContextActions)
            {
                var menu = action;
                Add("   [row action] " + menu.Text, tap: () => ((IMenuItemController)menu).Activate());
            }
            if (cell is ViewCell vc)
                Walk(vc.View, true);
        }

        static string CellText(Cell cell)
        {
            switch (cell)
            {
                case null: return "";
                case TextCell t: return t.Text + (string.IsNullOrEmpty(t.Detail) ? "" : " / " + t.Detail);
                case SwitchCell s: return s.Text + ": " + (s.On ? "on" : "off");
                case EntryCell e: return e.Label + ": " + e.Text;
                case ViewCell v: return string.Join(" / ", Texts(v.View));
            }
            return cell.ToString();
        }

        /// <summary>Carries out one command on the numbered elements; returns an error text or null.</summary>
        public string Execute(string verb, int number, string argument)
        {
            if (number < 1 || number > items.Count)
                return "no element " + number;
            var item = items[number - 1];
            if (item.Disabled)
                return "element " + number + " is disabled";
            switch (verb)
            {
                case "tap":
                    if (item.Tap == null) return "element " + number + " can't be tapped";
                    item.Tap();
                    return null;
                case "type":
                    if (item.Type == null) return "element " + number + " takes no text";
                    item.Type(argument ?? "");
                    return null;
                case "pick":
                    if (item.Pick == null) return "element " + number + " is not a picker";
                    return item.Pick(argument ?? "");
            }
            return "unknown command " + verb;
        }
    }
}
