using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PIE.AxControls;
using PIE.Carto;
using WindowsPIE1;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs Form1 on its own UI thread; answers modal dialogs in order and records message boxes.</summary>
static class Ui
{
    /// <summary>
    /// Shared across tests; this only works because parallel runs are disabled above.
    /// </summary>
    static readonly Queue<Action<Form>> s_Answers = new Queue<Action<Form>>();
    public static readonly List<string> Messages = new List<string>();

    /// <summary>
    /// The body runs in the form's Shown handler on the UI thread. A modal dialog it opens runs its
    /// own message loop, so the timer keeps ticking while the body waits.
    /// </summary>
    public static void Run(Action<Form1> body)
    {
        Exception error = null;
        var thread = new Thread(() =>
        {
            s_Answers.Clear();
            Messages.Clear();
            var form = new Form1();
            var seen = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread, every 50 ms, to look for newly shown modal
            // forms.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // seen makes sure each dialog is answered once. BeginInvoke runs the answer from
                // the dialog's own message loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Modal && f.Visible && seen.Add(f))
                        f.BeginInvoke(new Action(() =>
                        {
                            // The first failure is kept. The dialog is closed so the waiting
                            // ShowDialog returns and the test does not hang.
                            try { Answer(f); } catch (Exception ex) { error = error ?? ex; f.Close(); }
                        }));
            };
            form.Shown += (s, e) =>
            {
                try { body(form); } catch (Exception ex) { error = error ?? ex; }
                timer.Stop();
                // Leftover forms close first; closing the main form then ends Application.Run.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != form) f.Close();
                form.Close();
            };
            timer.Start();
            Application.Run(form);
        });
        // WinForms controls and common dialogs need a single-threaded apartment.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        // Rethrown on the test thread with the original stack trace.
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    static void Answer(Form f)
    {
        // Message boxes are recognised by type name, and their text is read from a private field.
        // They never use a queued answer.
        if (f.GetType().Name == "MessageBoxForm")
        {
            Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
            f.Close();
        }
        else if (s_Answers.Count > 0) s_Answers.Dequeue()(f);
        else f.Close();
    }

    /// <summary>Answers the next modal dialogs, in order.</summary>
    public static void Expect(params Action<Form>[] answers) { foreach (var a in answers) s_Answers.Enqueue(a); }

    /// <summary>A file dialog answer: types the path and accepts.</summary>
    public static Action<Form> File(string path) => f =>
    {
        // The file dialog is recognised by its editable combo box, where the path is typed.
        Find<ComboBox>(f, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        ((Button)f.AcceptButton).PerformClick();
    };

    /// <summary>Fills a dialog, then presses its accept button.</summary>
    public static Action<Form> Ok(Action<Form> fill) => f => { fill(f); ((Button)f.AcceptButton).PerformClick(); };

    /// <summary>
    /// Throws when nothing matches.
    /// </summary>
    public static T Find<T>(Control root, Func<T, bool> match = null) where T : Control => All<T>(root).First(c => match == null || match(c));

    /// <summary>
    /// Depth first, parent before children; index-based lookups depend on this order.
    /// </summary>
    public static IEnumerable<T> All<T>(Control root) where T : Control
    {
        foreach (Control c in root.Controls)
        {
            if (c is T t) yield return t;
            foreach (T inner in All<T>(c)) yield return inner;
        }
    }

    /// <summary>Clicks a ribbon button (after opening its page) or else a tool strip button, by its caption.</summary>
    public static void Click(Control root, string caption)
    {
        Button button = All<Button>(root).FirstOrDefault(b => b.Text == caption);
        // Selects every tab page holding the button, so a ribbon button is on screen when clicked.
        for (Control c = button; c != null; c = c.Parent)
            if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
        if (button != null) button.PerformClick();
        else All<ToolStrip>(root).SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
    }

    /// <summary>Adds layers made from the files on top of the map, as the add-data commands do.</summary>
    public static IMap Load(Form1 form, params string[] paths)
    {
        IMap map = Field<MapControl>(form, "MapCtrl").FocusMap;
        // Index 0 puts each layer on top, so the last path ends up first.
        foreach (string path in paths) map.AddLayer(LayerFactory.CreateDefaultLayer(path), 0);
        ((IActiveView)map).PartialRefresh(ViewDrawPhaseType.All);
        return map;
    }

    public static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    /// <summary>Raises a mouse event (OnMouseDown, OnMouseMove, OnMouseUp, OnMouseClick) on a control.</summary>
    public static void Mouse(Control c, string method, MouseButtons button, int x, int y) =>
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });

    /// <summary>Right-clicks a node of the layer tree: its layer becomes the current layer and its menu opens.</summary>
    public static void RightClick(Form1 form, TreeNode node) =>
        Mouse(Field<Control>(form, "toCtrl"), "OnMouseClick", MouseButtons.Right, node.Bounds.X + 2, node.Bounds.Y + node.Bounds.Height / 2);

    /// <summary>Right-clicks a node of the layer tree and picks an item of the menu that opens.</summary>
    public static void TocMenu(Form1 form, TreeNode node, string menu, string item)
    {
        RightClick(form, node);
        var strip = Field<ContextMenuStrip>(form, menu);
        strip.Items.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
        // Closed so the menu does not stay open into the next right-click.
        strip.Close();
    }
}
