/*
 * Top-level statements build a frame, three pages and a four-item menu, then run a fixed sequence
 * of selections and edit actions that print each step. Selecting an item runs its action, which
 * calls Frame.Show. Show finishes the current page, links the next one to the frame and starts it,
 * and Start calls back into the frame to print button visibility from the page's flags. Frame
 * keeps the current page as shared state, so Edit, Save and Refresh act on whichever page was
 * shown last.
 */
using System;
using UIFramework.WinDesk.Menu;
using UIFramework.WinDesk.UserControls;

// The host application's part: a frame, its pages and the utility bar menu that shows them.
var frame = new Frame();
var home = new Page { PageHeading = "Home", IsTopLevelView = true };
var settings = new Page { PageHeading = "Settings", IsEditSaveCancelView = true, IsTrackingChanges = true, IsRefresableView = true, Keyboard = TextInputType.Decimal };
var details = new Page { IsBackSupportingView = true };
IUtilityBarMenuItem[] menu =
{
    new MenuItem("Home", () => frame.Show(home)),
    new MenuItem("Diagnostics", () => throw new InvalidOperationException("an unavailable item was selected")) { Available = false },
    new MenuItem("Settings", () => frame.Show(settings)),
    new MenuItem("Details", () => frame.Show(details)),
};

Select(menu[0]);
// Diagnostics is unavailable, so Select returns before its throwing action can run.
Select(menu[1]);
Select(menu[2]);
// These act on the settings page shown just before; Save also refreshes because settings is
// refreshable.
frame.Edit();
frame.Cancel();
frame.Save();
// Leaving settings prints the leave question because it tracks changes, and details has an empty
// heading, so "no section header" is printed.
Select(menu[3]);

void Select(IUtilityBarMenuItem item)
{
    Console.WriteLine($"Select '{item.Label}'");
    if (!item.Available) { Console.WriteLine($"  '{item.Label}' is not available"); return; }
    item.OnSelected();
    // The selected entry is found by reference comparison and gets SelectedIcon, while every other
    // entry gets StandardIcon.
    foreach (var entry in menu)
        Console.WriteLine($"  menu: {(entry == item ? entry.SelectedIcon : entry.StandardIcon)} {entry.Label}{(entry.Available ? "" : " (not available)")}");
}

class MenuItem(string label, Action onSelected) : IUtilityBarMenuItem
{
    public object StandardIcon { get; } = "[ ]";
    public object SelectedIcon { get; } = "[x]";
    public string Label => label;
    public bool Available { get; set; } = true;
    public Action OnSelected => onSelected;
}

class Page : IUtilityBarSupport
{
    private IWindowFrameHost host;
    public bool IsTopLevelView { get; set; }
    public bool IsBackSupportingView { get; set; }
    public bool IsEditSaveCancelView { get; set; }
    public bool IsTrackingChanges { get; set; }
    public bool IsRefresableView { get; set; }
    public string PageHeading { get; set; } = "";
    public TextInputType Keyboard { get; set; }

    public void LinkToHost(IWindowFrameHost host) { this.host = host; Console.WriteLine("  page linked to its host"); }

    public void Start()
    {
        Console.WriteLine("  page started");
        // host is assigned only by LinkToHost, so Start must come after it, as Show arranges.
        host.UpdateBackVisibility();
        host.UpdateButtonVisibility();
    }

    public void Finish() => Console.WriteLine("  page finished");
}

class Frame : IWindowFrameHost
{
    private Page page;
    public void Show(Page next)
    {
        // On the first Show there is no current page, so nothing is finished or asked.
        if (page != null)
        {
            if (page.IsTrackingChanges)
                Console.WriteLine($"  Are you sure you want to leave '{page.PageHeading}'?");
            page.Finish();
        }
        page = next;
        Console.WriteLine(page.PageHeading == "" ? "  no section header" : $"  section header: {page.PageHeading}");
        page.LinkToHost(this);
        page.Start();
    }

    public void Edit() => Console.WriteLine($"  Edit: the value is typed on the {page.Keyboard} keyboard");
    public void Cancel() => Console.WriteLine("  Cancel: the edit is discarded");
    public void Save() { Console.WriteLine("  Save: the value is stored"); Refresh(); }
    /// <summary>
    /// Only pages with IsRefresableView set have their bound properties refreshed.
    /// </summary>
    public void Refresh() { if (page.IsRefresableView) RefreshBoundProperties(); }
    public void UpdateBackVisibility() => Console.WriteLine($"  'Back' button {(page.IsBackSupportingView ? "shown" : "hidden")}");
    public void UpdateButtonVisibility() => Console.WriteLine($"  Save/Cancel/Edit buttons {(page.IsEditSaveCancelView ? "shown" : "hidden")}");
    public void RefreshBoundProperties() => Console.WriteLine($"  Refresh: bound properties of '{page.PageHeading}' refreshed");
}
