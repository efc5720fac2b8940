// The phone's screen and finger (stand-in for a phone running the app): starts the manifest's launcher
// activity, shows the current page as numbered text lines and carries out commands on them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace StandIn
{
    public static class Screen
    {
        /// <summary>HOOK for the Rg.Plugins.Popup stand-in: returns the top popup page, shown over the
        /// current page (null: no popup).</summary>
        public static Func<Page> TopPopup = () => null;

        static readonly List<object> targets = new List<object>();
        static readonly List<object> dialogs = new List<object>();
        static readonly List<Page> shown = new List<Page>();
        static readonly ConditionalWeakTable<Element, IVisualElementRenderer> renderers = new ConditionalWeakTable<Element, IVisualElementRenderer>();
        static readonly ConditionalWeakTable<View, object> focusable = new ConditionalWeakTable<View, object>();
        static Page lastMain;
        static int requestsShown;
        static StringBuilder sb;

        record Tab(MultiPage<Page> Owner, Page Page);
        record CarouselTab(CarouselPage Owner, ContentPage Page);
        record Row(ListView List, int Index, Cell Cell, int InGroup = -1);
        record TableRow(TableView Table, Cell Cell);
        record BackArrow(NavigationPage Navigation);

        /// <summary>Boots the phone (German locale, the server's certificate installed, its proxy set) and starts the app.</summary>
        public static void Start()
        {
            var german = new CultureInfo("de-DE");
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = german;
            var certFile = System.Environment.GetEnvironmentVariable("FENRIREN_SERVER_CERT");
            if (!string.IsNullOrEmpty(certFile) && File.Exists(certFile))
            {
                var trusted = X509CertificateLoader.LoadCertificateFromFile(certFile);
                ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) =>
                    errors == SslPolicyErrors.None || cert != null && cert.GetRawCertData().AsSpan().SequenceEqual(trusted.RawData);
            }
            // The phone's proxy setting (FENRIREN_PROXY, e.g. http://127.0.0.1:8444); addresses on this network go direct.
            if (System.Environment.GetEnvironmentVariable("FENRIREN_PROXY") is string proxy && proxy != "")
                WebRequest.DefaultWebProxy = new WebProxy(proxy, true);
            MainThread.Enter();
            MessagingCenter.Subscribe<Page, AlertArguments>(dialogs, Page.AlertSignalName, (p, a) => dialogs.Add(a));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(dialogs, Page.ActionSheetSignalName, (p, a) => dialogs.Add(a));
            MessagingCenter.Subscribe<Page, PromptArguments>(dialogs, Page.PromptSignalName, (p, a) => dialogs.Add(a));
            var activity = (Android.App.Activity)Activator.CreateInstance(Assembly.Load("fenriRen.Droid").GetType(Phone.LauncherActivity(), true));
            MainThread.Post(() => activity.PerformCreate(null));
            Settle(TimeSpan.FromSeconds(1));
        }

        /// <summary>Runs main-thread work until quiet, letting newly shown pages appear.</summary>
        static void Settle(TimeSpan idle)
        {
            for (int i = 0; i < 10; i++)
            {
                MainThread.RunUntilIdle(idle);
                if (!UpdateShown()) break;
            }
        }

        static List<Page> Chain()
        {
            var chain = new List<Page>();
            var app = Application.Current;
            if (app?.MainPage == null) return chain;
            var page = app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;
            while (page != null)
            {
                chain.Add(page);
                page = page is FlyoutPage f ? (f.IsPresented ? f.Flyout : f.Detail)
                    : page is IPageContainer<Page> c ? c.CurrentPage : null;
            }
            if (TopPopup() is Page popup) chain.Add(popup);
            return chain;
        }

        /// <summary>Sends Appearing/Disappearing as the shown pages change; true when a page newly appeared.</summary>
        static bool UpdateShown()
        {
            var app = Application.Current;
            if (app == null) return false;
            if (lastMain != app.MainPage)
            {
                // A new main page replaces the whole screen, modal pages included (as the Android platform does).
                if (lastMain != null)
                    while (app.MainPage.Navigation.ModalStack.Count > 0)
                        app.MainPage.Navigation.PopModalAsync(false);
                lastMain = app.MainPage;
            }
            var chain = Chain();
            foreach (var gone in shown.Except(chain).Reverse().ToList())
                gone.SendDisappearing();
            var appeared = chain.Except(shown).ToList();
            shown.Clear();
            shown.AddRange(chain);
            foreach (var page in appeared)
            {
                page.IsPlatformEnabled = true;
                page.SendAppearing();
            }
            return appeared.Count > 0;
        }

        public static string Show()
        {
            sb = new StringBuilder();
            targets.Clear();
            var chain = Chain();
            var leaf = chain.LastOrDefault();
            sb.AppendLine("==== " + (leaf?.Title ?? "(kein Bild)") + " ====");
            foreach (var page in chain)
            {
                foreach (var item in page.ToolbarItems)
                    Line(0, item, "Leiste: " + (string.IsNullOrEmpty(item.Text) ? ((item.IconImageSource as FileImageSource)?.File ?? "Symbol") : item.Text));
                if (page is CarouselPage carousel)
                    foreach (var child in carousel.Children)
                        Line(0, new CarouselTab(carousel, child), "Seite: " + child.Title + (child == carousel.CurrentPage ? " (offen)" : ""));
                else if (page is MultiPage<Page> tabs)
                    foreach (var child in tabs.Children)
                        Line(0, new Tab(tabs, child), "Reiter: " + child.Title + (child == tabs.CurrentPage ? " (offen)" : ""));
            }
            if (leaf != null) Walk(leaf, 0);
            // The navigation bar's back arrow of a page above its NavigationPage's root (numbered last, so the page's numbers stay).
            foreach (var nav in chain.OfType<NavigationPage>())
                if (nav.Navigation.NavigationStack.Count > 1 && NavigationPage.GetHasBackButton(nav.CurrentPage))
                    Line(0, new BackArrow(nav), "Leiste: ← (Zurück-Pfeil)");
            foreach (var dialog in dialogs)
                sb.AppendLine(dialog switch
                {
                    AlertArguments a => $"!! Meldung: {a.Title}: {a.Message} [{string.Join("] [", new[] { a.Accept, a.Cancel }.Where(x => x != null))}]",
                    ActionSheetArguments s => $"!! Auswahl: {s.Title} [{string.Join("] [", new[] { s.Destruction }.Concat(s.Buttons).Append(s.Cancel).Where(x => x != null))}]",
                    PromptArguments p => $"!! Eingabe: {p.Title}: {p.Message} [{p.Accept}] [{p.Cancel}]",
                    _ => "",
                });
            lock (Phone.Requests)
            {
                foreach (var request in Phone.Requests.Skip(requestsShown)) sb.AppendLine("Gerät: " + request);
                requestsShown = Phone.Requests.Count;
            }
            return sb.ToString();
        }

        static void Line(int depth, object target, string text)
        {
            targets.Add(target);
            sb.Append(new string(' ', depth * 2)).Append('[').Append(targets.Count).Append("] ").AppendLine(text);
        }

        static bool Tappable(Element e) => e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

        static void Walk(Element e, int depth)
        {
            // A picker (of an entry, a date or a time) that the app focuses opens as the phone's dialog, even when it is hidden.
            if ((e is Picker || e is DatePicker || e is TimePicker) && e is View hidden && !focusable.TryGetValue(hidden, out _))
            {
                focusable.Add(hidden, null);
                // This stands in for the native picker dialog: a focus request on the picker is
                // granted at once and marks it focused, even when the picker is hidden.
                hidden.FocusChangeRequested += (s, a) => { ((IElementController)s).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, a.Focus); a.Result = true; };
            }
            if (e is VisualElement ve && !ve.IsVisible && !ve.IsFocused) return;
            var text = Describe(e);
            if (text != null) Line(depth, e, text);
            if (Registrar.Registered.GetHandlerType(e.GetType()) is Type rendererType && typeof(IVisualElementRenderer).IsAssignableFrom(rendererType))
                Draw(e, rendererType, depth);
            if (e is ListView list)
            {
                var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
                void ShowRow(Row row, int rowDepth)
                {
                    Line(rowDepth, row, "Zeile" + CellText(row.Cell));
                    if (row.Cell is ViewCell vc) Walk(vc.View, rowDepth + 1);
                }
                for (int i = 0; i < cells.Count; i++)
                {
                    ShowRow(new Row(list, i, cells[i]), depth + 1);
                    // a grouped list: the group's header, then its rows
                    var group = list.IsGroupingEnabled ? cells.GetGroup(i) : null;
                    for (int j = 0; j < (group?.Count ?? 0); j++) ShowRow(new Row(list, i, group[j], j), depth + 2);
                }
                return;
            }
            if (e is TableView table)
            {
                foreach (var section in table.Root)
                {
                    sb.Append(new string(' ', (depth + 1) * 2)).AppendLine("Abschnitt: " + section.Title);
                    foreach (var cell in section)
                    {
                        Line(depth + 2, new TableRow(table, cell), "Zeile" + CellText(cell));
                        if (cell is ViewCell vc) Walk(vc.View, depth + 3);
                    }
                }
                return;
            }
            // A button that shows a view of its own (SfButton.Content): the view's texts.
            if (e is Button && e.GetType().GetProperty("Content")?.GetValue(e) is View content) Walk(content, depth + 1);
            foreach (var child in ((IElementController)e).LogicalChildren)
                if (!(child is Page)) Walk(child, text != null ? depth + 1 : depth);
        }

        static string CellText(Cell cell) => cell switch
        {
            TextCell tc => ": " + tc.Text + " " + tc.Detail,
            SwitchCell sc => ": " + sc.Text + " " + (sc.On ? "ein" : "aus"),
            _ => "",
        };

        static string Describe(Element e) => e switch
        {
            Button b => "Knopf: " + (string.IsNullOrEmpty(b.Text) ? ((b.ImageSource ?? (b.GetType().GetProperty("Content")?.GetValue(b) as Image)?.Source) as FileImageSource)?.File : b.Text),
            ImageButton ib => "Bildknopf: " + (ib.Source as FileImageSource)?.File,
            Label l => (l.Text ?? l.FormattedText?.ToString()) is string s && s != "" ? s : Tappable(l) ? "(Fläche)" : null,
            Entry en => $"Eingabe {en.Placeholder}: " + (en.IsPassword ? new string('*', en.Text?.Length ?? 0) : en.Text),
            Editor ed => $"Textfeld {ed.Placeholder}: {ed.Text}",
            SearchBar sb => $"Suche {sb.Placeholder}: {sb.Text}",
            Picker p => $"Auswahl {p.Title}: {(p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : "")} ({string.Join(" | ", p.Items)})",
            DatePicker d => "Datum: " + d.Date.ToString("d"),
            TimePicker t => "Uhrzeit: " + t.Time.ToString(@"hh\:mm"),
            Slider sl => $"Regler: {sl.Value:0}/{sl.Maximum:0}",
            ProgressBar pb => $"Fortschritt: {pb.Progress * 100:0} %",
            Switch sw => "Schalter: " + (sw.IsToggled ? "ein" : "aus"),
            CheckBox c => "Häkchen: " + (c.IsChecked ? "[x]" : "[ ]"),
            SignaturePad.Forms.SignaturePadView pad => "Unterschriftfeld: " + (!pad.IsBlank ? "gezeichnet" : pad.BackgroundImage != null ? "frühere Unterschrift" : "leer"),
            WebView w => "Webansicht: " + (w.Source is HtmlWebViewSource h ? System.Text.RegularExpressions.Regex.Replace(System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(h.Html ?? "", "<[^>]*>", " ")), @"\s+", " ").Trim() : (w.Source as UrlWebViewSource)?.Url),
            ActivityIndicator a when a.IsRunning => "(lädt …)",
            Image i when i.Parent is View z && z.GestureRecognizers.OfType<PinchGestureRecognizer>().Any() => "Bild (zoombar)",
            Image i when Tappable(i) => "Bild: " + (i.Source as FileImageSource)?.File,
            _ when Tappable(e) => "(Fläche)",
            _ => null,
        };

        /// <summary>Lets the app's exported Android renderer draw the element; shows what it drew.</summary>
        static void Draw(Element e, Type rendererType, int depth)
        {
            var renderer = renderers.GetValue(e, el =>
            {
                var r = (IVisualElementRenderer)Activator.CreateInstance(rendererType, Forms.Context);
                r.SetElement((VisualElement)el);
                return r;
            });
            var view = (Android.Views.View)renderer;
            var ve = (VisualElement)e;
            // The renderer is laid out at the element's size times the scaling factor 3, so 100 by
            // 50 becomes 300 by 150. An unmeasured size falls back to the full 1080 by 1920
            // screen, not to a size the renderer measured.
            view.Layout(0, 0, ve.Width > 0 ? (int)(ve.Width * 3) : 1080, ve.Height > 0 ? (int)(ve.Height * 3) : 1920);
            var canvas = new Android.Graphics.Canvas();
            view.Draw(canvas);
            foreach (var drawn in canvas.Drawn) sb.Append(new string(' ', depth * 2)).AppendLine("(gezeichnet: " + drawn + ")");
        }

        /// <summary>Carries out one command and returns the screen after it.</summary>
        public static string Do(string command)
        {
            var parts = command.Trim().Split(' ', 3);
            string error = null;
            try
            {
                object target = parts.Length > 1 && int.TryParse(parts[1], out var n) && n >= 1 && n <= targets.Count ? targets[n - 1] : null;
                string rest = parts.Length > 2 ? parts[2] : "";
                switch (parts[0])
                {
                    case "tap": MainThread.Post(() => Tap(target)); break;
                    case "doubletap": MainThread.Post(() => DoubleTap(target)); break;
                    case "type": MainThread.Post(() => Type(target, rest)); break;
                    case "pick": MainThread.Post(() => Pick(target, rest)); break;
                    case "toggle": MainThread.Post(() => Toggle(target)); break;
                    case "swipe": MainThread.Post(() => Swipe(target, rest)); break;
                    case "scroll": MainThread.Post(() => Scroll(target)); break;
                    case "draw": MainThread.Post(() => DrawStroke(target, rest)); break;
                    // Unlike the other commands, this runs at once on the calling thread and only
                    // writes the offline flag into the settings file.
                    case "net": var settings = Phone.Settings; settings["offline"] = parts[1] == "off"; File.WriteAllText(Path.Combine(Phone.Folder, "settings.json"), settings.ToJsonString()); break;
                    case "back": MainThread.Post(Back); break;
                    case "answer": MainThread.Post(() => Answer(command.Trim().Substring(6).Trim())); break;
                    case "wait": Settle(TimeSpan.FromSeconds(3)); break;
                    default: error = "Unbekannter Befehl: " + command; break;
                }
            }
            catch (Exception ex) { error = ex.Message; }
            MainThread.Error = ex => error = ex is InvalidOperationException ? ex.Message : ex.ToString();
            Settle(TimeSpan.FromSeconds(1));
            return (error != null ? "Fehler: " + error + "\n" : "") + Show();
        }

        /// <summary>A disabled view, or one inside a disabled view, takes no touch on the phone.</summary>
        static bool Disabled(object target)
        {
            for (var e = target is Row row ? row.List : target is TableRow tableRow ? tableRow.Table : target as Element; e != null; e = e.Parent)
                if (e is VisualElement { IsEnabled: false }) return true;
            return false;
        }

        static void Tap(object target)
        {
            if (Disabled(target)) return;
            switch (target)
            {
                case MenuItem item: ((IMenuItemController)item).Activate(); return;
                case Tab tab: tab.Owner.CurrentPage = tab.Page; return;
                case CarouselTab tab: tab.Owner.CurrentPage = tab.Page; return;
                case Row row when row.InGroup >= 0: row.List.NotifyRowTapped(row.Index, row.InGroup, row.Cell); return;
                case Row row: row.List.NotifyRowTapped(row.Index, row.Cell); return;
                case TableRow row: ((ITableViewController)row.Table).Model.RowSelected(row.Cell); return;
                case BackArrow arrow: arrow.Navigation.PopAsync(); return; // pops without asking the page, as Android's arrow does
                case IButtonController button: button.SendClicked(); return;
                case Switch or CheckBox: Toggle(target); return;
            }
            for (var e = target as Element; e != null; e = e.Parent)
                if (e is IButtonController inner)
                {
                    inner.SendClicked();
                    return;
                }
                else if (e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
                {
                    tap.SendTapped(v);
                    return;
                }
            throw new InvalidOperationException("Hier ist nichts zum Tippen.");
        }

        static void DoubleTap(object target)
        {
            if (Disabled(target)) return;
            for (var e = target as Element; e != null; e = e.Parent)
                if (e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault(g => g.NumberOfTapsRequired == 2) is TapGestureRecognizer tap)
                {
                    tap.SendTapped(v);
                    return;
                }
            throw new InvalidOperationException("Hier ist nichts zum Doppeltippen.");
        }

        static void Type(object target, string text)
        {
            switch (target)
            {
                // The whole text is set in one step and Completed is sent at once. A phone
                // keyboard changes the text key by key and sends Completed only on its return key.
                case Entry entry: entry.Text = text; entry.SendCompleted(); break;
                case SearchBar search: search.Text = text; search.OnSearchButtonPressed(); break;
                case Editor editor: editor.Text = text; break;
                default: throw new InvalidOperationException("Hier lässt sich nichts eingeben.");
            }
        }

        static void Pick(object target, string text)
        {
            switch (target)
            {
                case Picker picker:
                    var index = picker.Items.IndexOf(text);
                    if (index < 0) throw new InvalidOperationException($"„{text}“ steht nicht zur Auswahl.");
                    // the picker's dialog: open (focused), the choice, closed (unfocused)
                    ((IVisualElementController)picker).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
                    picker.SelectedIndex = index;
                    ((IVisualElementController)picker).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
                    break;
                // The value jumps straight to the parsed number, which the German culture set in
                // Start reads with a decimal comma: "2,5" gives 2.5.
                case Slider slider: slider.Value = double.Parse(text); break;
                case DatePicker date: date.Date = DateTime.Parse(text); Close(date); break;
                case TimePicker time: time.Time = TimeSpan.Parse(text); Close(time); break;
                default: throw new InvalidOperationException("Hier gibt es nichts auszuwählen.");
            }
        }

        /// <summary>A date or time dialog opened by the app closes with the choice.</summary>
        static void Close(VisualElement dialog) => ((IVisualElementController)dialog).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);

        static void Toggle(object target)
        {
            switch (target)
            {
                case Switch s: s.IsToggled = !s.IsToggled; break;
                case CheckBox c: c.IsChecked = !c.IsChecked; break;
                case Row { Cell: SwitchCell sc }: sc.On = !sc.On; break;
                case TableRow { Cell: SwitchCell sc }: sc.On = !sc.On; break;
                default: throw new InvalidOperationException("Hier gibt es nichts umzuschalten.");
            }
        }

        /// <summary>A finger swiping over the target (left, right, up, down): the nearest view taking that swipe gets it; down on a
        /// list that allows it pulls it to refresh.</summary>
        static void Swipe(object target, string direction)
        {
            var swiped = Enum.Parse<SwipeDirection>(direction, true);
            if (Disabled(target)) return;
            for (var e = target is Row row ? row.List : target as Element; e != null; e = e.Parent)
                if (e is ListView list && swiped == SwipeDirection.Down && list.IsPullToRefreshEnabled)
                {
                    ((IListViewController)list).SendRefreshing();
                    return;
                }
                else if (e is View v && v.GestureRecognizers.OfType<SwipeGestureRecognizer>().FirstOrDefault(g => g.Direction.HasFlag(swiped)) is SwipeGestureRecognizer swipe)
                {
                    swipe.SendSwiped(v, swiped);
                    return;
                }
            throw new InvalidOperationException("Hier lässt sich nichts wischen.");
        }

        /// <summary>Scrolls the list or scroll view around the target to its end.</summary>
        static void Scroll(object target)
        {
            if (target is Row row)
            {
                var cells = ((ITemplatedItemsView<Cell>)row.List).TemplatedItems;
                // Only the last cell's appearing is sent. A real scroll also sends it for each
                // cell passed on the way, so lists that load more at their end load once here.
                row.List.SendCellAppearing(cells[cells.Count - 1]);
                return;
            }
            for (var e = target as Element; e != null; e = e.Parent)
                if (e is ScrollView scroll)
                {
                    ((IScrollViewController)scroll).SetScrolledPosition(0, scroll.ContentSize.Height);
                    return;
                }
            throw new InvalidOperationException("Hier lässt sich nichts scrollen.");
        }

        /// <summary>A finger drawing one stroke on a signature pad: points "x,y x,y ...".</summary>
        static void DrawStroke(object target, string points)
        {
            if (!(target is SignaturePad.Forms.SignaturePadView pad)) throw new InvalidOperationException("Hier lässt sich nichts zeichnen.");
            // Points use the invariant culture, so "10.5,20" is one point despite the German
            // locale. The stroke reaches the pad in one call rather than as a finger's moves.
            pad.AddStroke(points.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(',')).Select(xy => new Point(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture))));
        }

        /// <summary>The phone's back key: the top page handles it first, else a modal page is closed.</summary>
        static void Back()
        {
            var top = TopPopup() ?? Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() ?? Application.Current.MainPage;
            // A popup gets the back press, but when it does not handle it nothing is closed, since
            // only a modal page below it could be popped.
            if (!top.SendBackButtonPressed() && Application.Current.MainPage.Navigation.ModalStack.Count > 0 && top != TopPopup())
                Application.Current.MainPage.Navigation.PopModalAsync();
        }

        static void Answer(string text)
        {
            var dialog = dialogs.FirstOrDefault() ?? throw new InvalidOperationException("Keine Meldung offen.");
            switch (dialog)
            {
                // An alert takes only the exact text of one of its buttons; the Accept text gives
                // true.
                case AlertArguments a when text == a.Accept || text == a.Cancel: a.SetResult(text == a.Accept); break;
                case ActionSheetArguments s when s.Buttons.Append(s.Cancel).Append(s.Destruction).Contains(text): s.SetResult(text); break;
                // A prompt treats any text as typed input plus OK. The exact Cancel text instead
                // answers null.
                case PromptArguments p: p.SetResult(text == p.Cancel ? null : text); break;
                default: throw new InvalidOperationException($"„{text}“ ist keine Antwort auf die Meldung.");
            }
            dialogs.Remove(dialog);
        }
    }
}
