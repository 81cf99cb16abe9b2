// Stand-in for the phone's screen and touch: prints the page on top as numbered lines and carries out typed commands
// on those elements (tap, type, pick), on open alerts and action sheets, and on the side menu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Dallelin.AndroidHost
{
    public class Screen
    {
        class Item
        {
            public string Text;
            public Action Tap;
            public Action<string> Type;
            public Action<string> Pick;
        }

        readonly List<Item> items = new List<Item>();
        readonly List<string> lines = new List<string>();
        readonly Queue<object> dialogs = new Queue<object>();

        public bool MenuShown { get; set; }

        public Screen()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) => dialogs.Enqueue(a));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (p, a) => dialogs.Enqueue(a));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (p, a) => dialogs.Enqueue(a));
        }

        public static Page CurrentPage(Page page, bool menu)
        {
            while (true)
            {
                if (page == null)
                    return null;
                var modal = page.Navigation.ModalStack.LastOrDefault();
                if (modal != null && modal != page)
                {
                    page = modal;
                    continue;
                }
                if (page is MasterDetailPage md)
                    page = menu ? md.Master : md.Detail;
                else if (page is IPageContainer<Page> container && container.CurrentPage != null)
                    page = container.CurrentPage;
                else
                    return page;
            }
        }

        /// <summary>Builds the numbered list of what the top page shows; an open dialog comes first and alone.</summary>
        public string Render(Page root, IEnumerable<string> notifications)
        {
            items.Clear();
            lines.Clear();
            foreach (var n in notifications)
                lines.Add("[notification] " + n);
            if (dialogs.Count > 0)
            {
                RenderDialog(dialogs.Peek());
                return string.Join(Environment.NewLine, lines);
            }
            var page = CurrentPage(root, MenuShown);
            if (page == null)
                return "(no page)";
            lines.Add("== " + (string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title) + " ==");
            var toolbar = page.ToolbarItems.Concat(Parents(page).SelectMany(p => p.ToolbarItems)).Distinct();
            foreach (var t in toolbar)
            {
                var ti = t;
                Add("[toolbar] " + ti.Text, tap: () => ((IMenuItemController)ti).Activate());
            }
            if (page is ContentPage cp)
                Walk(cp.Content);
            return string.Join(Environment.NewLine, lines);
        }

        static IEnumerable<Page> Parents(Page page)
        {
            for (var e = page.Parent; e != null; e = e.Parent)
                if (e is Page p)
                    yield return p;
        }

        void Add(string text, Action tap = null, Action<string> type = null, Action<string> pick = null)
        {
            items.Add(new Item { Text = text, Tap = tap, Type = type, Pick = pick });
            lines.Add($"{items.Count,3}. {text}");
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
                        Add("[button] " + a.Accept, tap: () => Close(() => a.SetResult(true)));
                    Add("[button] " + a.Cancel, tap: () => Close(() => a.SetResult(false)));
                    break;
                case ActionSheetArguments s:
                    lines.Add("== " + s.Title + " ==");
                    foreach (var b in s.Buttons ?? Enumerable.Empty<string>())
                    {
                        var button = b;
                        Add("[button] " + button, tap: () => Close(() => s.SetResult(button)));
                    }
                    if (s.Destruction != null)
                        Add("[button] " + s.Destruction, tap: () => Close(() => s.SetResult(s.Destruction)));
                    if (s.Cancel != null)
                        Add("[button] " + s.Cancel, tap: () => Close(() => s.SetResult(s.Cancel)));
                    break;
                case PromptArguments p:
                    lines.Add("== " + p.Title + " ==");
                    lines.Add("   " + p.Message);
                    string text = p.InitialValue;
                    Add("[entry] " + p.Placeholder, type: t => text = t);
                    Add("[button] " + p.Accept, tap: () => Close(() => p.SetResult(text)));
                    Add("[button] " + p.Cancel, tap: () => Close(() => p.SetResult(null)));
                    break;
            }
        }

        void Close(Action answer)
        {
            dialogs.Dequeue();
            answer();
        }

        void Walk(Element element)
        {
            if (element == null || element is VisualElement ve && !ve.IsVisible)
                return;
            switch (element)
            {
                case Button b:
                    Add("[button] " + b.Text, tap: () => ((IButtonController)b).SendClicked());
                    return;
                case Entry e:
                    Add($"[entry] {e.Placeholder}: {(e.IsPassword && !string.IsNullOrEmpty(e.Text) ? "****" : e.Text)}",
                        type: t => { Focus(e, true); e.Text = t; Focus(e, false); ((IEntryController)e).SendCompleted(); });
                    return;
                case Editor ed:
                    Add($"[editor] {ed.Placeholder}: {ed.Text}", type: t => { Focus(ed, true); ed.Text = t; Focus(ed, false); ((IEditorController)ed).SendCompleted(); });
                    return;
                case Switch s:
                    Add($"[switch] {(s.IsToggled ? "on" : "off")}", tap: () => s.IsToggled = !s.IsToggled);
                    return;
                case Xamarin.Forms.CheckBox c:
                    Add($"[check] {(c.IsChecked ? "x" : " ")}", tap: () => c.IsChecked = !c.IsChecked);
                    return;
                case Picker p:
                    var choices = p.Items.Count > 0 ? p.Items.ToList() : (p.ItemsSource?.Cast<object>().Select(o => p.ItemDisplayBinding == null ? o?.ToString() : Display(p, o)).ToList() ?? new List<string>());
                    Add($"[picker] {p.Title}: {(p.SelectedIndex >= 0 && p.SelectedIndex < choices.Count ? choices[p.SelectedIndex] : "")} ({string.Join(" | ", choices)})",
                        pick: t => p.SelectedIndex = choices.FindIndex(x => string.Equals(x, t, StringComparison.OrdinalIgnoreCase)));
                    return;
                case DatePicker d:
                    Add($"[date] {d.Date:yyyy-MM-dd}", pick: t => d.Date = DateTime.Parse(t));
                    return;
                case TimePicker tp:
                    Add($"[time] {tp.Time:hh\\:mm}", pick: t => tp.Time = TimeSpan.Parse(t));
                    return;
                case Slider sl:
                    Add($"[slider] {sl.Value}", pick: t => sl.Value = double.Parse(t));
                    return;
                case Stepper st:
                    Add($"[stepper] {st.Value}", pick: t => st.Value = double.Parse(t));
                    return;
                case ListView lv:
                    WalkList(lv);
                    return;
                case WebView wv:
                    lines.Add("   [web] " + (wv.Source as UrlWebViewSource)?.Url + (wv.Source as HtmlWebViewSource)?.Html);
                    return;
                case Label l:
                    var text = l.FormattedText != null ? string.Concat(l.FormattedText.Spans.Select(s => s.Text)) : l.Text;
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        var tap = Tapper(l);
                        var spanTap = l.FormattedText?.Spans.SelectMany(s => s.GestureRecognizers.OfType<TapGestureRecognizer>().Select(g => (s, g))).FirstOrDefault();
                        if (tap == null && spanTap?.g != null)
                            tap = () => Fire(spanTap.Value.g, spanTap.Value.s);
                        if (tap != null)
                            Add("[link] " + text, tap: tap);
                        else
                            lines.Add("   " + text);
                    }
                    return;
            }
            if (element is View v && Tapper(v) is Action viewTap)
            {
                var texts = Texts(v).ToList();
                Add("[tap] " + (texts.Count > 0 ? string.Join(" / ", texts) : v.GetType().Name), tap: viewTap);
                return;
            }
            foreach (var child in Children(element))
                Walk(child);
        }

        // Typing on a phone first focuses the field and leaves it afterwards; the platform sets IsFocused through its internal key.
        static readonly BindablePropertyKey isFocusedKey = (BindablePropertyKey)typeof(VisualElement)
            .GetField("IsFocusedPropertyKey", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);

        static void Focus(VisualElement element, bool focused)
        {
            ((IVisualElementController)element).SetValueFromRenderer(isFocusedKey, focused);
        }

        static string Display(Picker p, object o)
        {
            var probe = new Label { BindingContext = o };
            probe.SetBinding(Label.TextProperty, p.ItemDisplayBinding);
            return probe.Text;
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

        static IEnumerable<string> Texts(Element element)
        {
            if (element is Label l && !string.IsNullOrWhiteSpace(l.Text) && l.IsVisible)
                yield return l.Text;
            if (element is VisualElement ve && !ve.IsVisible)
                yield break;
            if (element is Label || element is Button)
                yield break;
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
                Walk(header);
            var templated = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
            if (lv.IsGroupingEnabled)
            {
                for (int g = 0; g < templated.Count; g++)
                {
                    var group = templated.GetGroup(g);
                    lines.Add("   -- " + CellText(group.HeaderContent) + " --");
                    for (int i = 0; i < group.Count; i++)
                        AddRow(lv, g, i, group[i]);
                }
            }
            else
            {
                for (int i = 0; i < templated.Count; i++)
                    AddRow(lv, -1, i, templated[i]);
            }
            if (lv.Footer is View footer)
                Walk(footer);
        }

        void AddRow(ListView lv, int group, int index, Cell cell)
        {
            var list = lv;
            Add("[row] " + CellText(cell), tap: () =>
            {
                if (group >= 0)
                    list.NotifyRowTapped(group, index, cell);
                else
                    list.NotifyRowTapped(index, cell);
            });
            foreach (var action in cell.ContextActions)
            {
                var menu = action;
                Add("   [row action] " + menu.Text, tap: () => ((IMenuItemController)menu).Activate());
            }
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
                    item.Pick(argument ?? "");
                    return null;
            }
            return "unknown command " + verb;
        }

        public bool HasDialog => dialogs.Count > 0;
    }
}
