// What the Unity scene and the prefabs SemPrefab and PaperPrefab hold, as the scripts use them,
// built with the engine's stand-in, and the user's taps on it as typed commands.
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Scene {
    /// <summary>
    /// Index 0 is the caption shown before any choice, and a Dropdown's value starts at 0, so
    /// choosing "Select Branch" again changes nothing and calls no listener.
    /// </summary>
    private static readonly string[] Branches = { "Select Branch", "Biotechnology", "Civil", "CSE", "ECE", "EEE", "EI", "IT", "Mechanical" };
    // In the order CalculateGPA scores them: 10, 9, 8, 7, 6 and 0 points.
    private static readonly string[] Grades = { "O", "A+", "A", "B+", "B", "RA" };

    /// <summary>
    /// Public so the tests can reach the panels, the scripts on them and the manager's fields.
    /// </summary>
    public readonly ManagerScript manager;
    private readonly GameObject canvas = new GameObject("Canvas");
    private readonly Dropdown branch;
    private readonly Button save, home, cgpa, menu, gpa, back;

    /// <summary>Builds the scene, loads it (Awake) and runs the first frame (Start).</summary>
    public Scene() {
        GameObject managerObject = new GameObject("Manager");
        manager = managerObject.AddComponent<ManagerScript>();
        manager.branch = "Select Branch";

        // Add<Transform> returns the RectTransform that every GameObject is built with, so panel1
        // is a plain container with no second component.
        manager.panel1 = Add<Transform>(canvas, "panel1").gameObject;
        branch = Add<Dropdown>(manager.panel1, "Branch");
        branch.options.AddRange(Branches.Select(b => new Dropdown.OptionData(b)));
        // One Text serves as both the dropdown's caption and the manager's BranchText, so choosing
        // an option through the value setter writes the option's text where the manager reads it.
        manager.BranchText = branch.captionText = branch.gameObject.AddComponent<Text>();
        manager.BranchText.text = Branches[0];
        // The listener is given the new option index, not its text.
        branch.onValueChanged.AddListener(manager.selected);
        save = Add<Button>(manager.panel1, "Save");
        save.onClick.AddListener(manager.SaveButton);
        manager.instruction = Add<Text>(manager.panel1, "instruction");
        manager.instruction.text = "Saving another branch starts its record anew; Home keeps this one";
        manager.instruction.gameObject.SetActive(false);
        home = Add<Button>(manager.panel1, "Home");
        home.onClick.AddListener(manager.Home);
        manager.Home_Button = home.gameObject;
        manager.Home_Button.SetActive(false);

        // The CGPA script sits on panel2 itself, so Command finds it with
        // manager.panel2.GetComponent<CGPA>().
        CGPA cgpaScript = Add<CGPA>(canvas, "panel2");
        manager.panel2 = cgpaScript.gameObject;
        // Player.Active skips inactive objects and everything under them, so the behaviours on
        // panel2 and panel3 get no Awake or Start until a frame after they are activated.
        manager.panel2.SetActive(false);
        cgpaScript.Manager = managerObject;
        cgpaScript.cgpa = Add<Text>(manager.panel2, "cgpa");
        cgpa = Add<Button>(manager.panel2, "Calculate");
        cgpa.onClick.AddListener(cgpaScript.CalculateCGPA);
        menu = Add<Button>(manager.panel2, "Back");
        menu.onClick.AddListener(manager.MenuBack);

        GPA gpaScript = Add<GPA>(canvas, "panel3");
        manager.panel3 = gpaScript.gameObject;
        manager.panel3.SetActive(false);
        gpaScript.Manager = managerObject;
        gpaScript.gpa = Add<Text>(manager.panel3, "gpa");
        manager.ScrollContent = Add<Transform>(manager.panel3, "ScrollContent").gameObject;
        gpa = Add<Button>(manager.panel3, "Calculate");
        gpa.onClick.AddListener(gpaScript.CalculateGPA);
        back = Add<Button>(manager.panel3, "Back");
        back.onClick.AddListener(manager.Back);

        manager.toastPanel = Add<Transform>(canvas, "toastPanel").gameObject;
        manager.toastPanel.SetActive(false);
        manager.toast = Add<Text>(manager.toastPanel, "toast");

        // The prefabs are neither under the canvas nor scene roots, so they are never printed and
        // never get Awake. Child order matters: the "sem" command takes child 3 of a row as its
        // button.
        manager.SemPrefab = new GameObject("SemPrefab");
        Add<Text>(manager.SemPrefab, "Label");
        Add<InputField>(manager.SemPrefab, "GPA");
        Add<Transform>(manager.SemPrefab, "Placeholder");
        // Button's OnCopied gives each copy its own onClick, so a listener added to one copied row
        // does not fire on the others.
        Add<Button>(manager.SemPrefab, "Button");

        manager.PaperPrefab = new GameObject("PaperPrefab");
        Add<Text>(manager.PaperPrefab, "Code");
        Add<Text>(manager.PaperPrefab, "Name");
        Add<Text>(manager.PaperPrefab, "Credits");
        // Options follow Grades, so a copied Grade dropdown starts at index 0 and prints <O>.
        Add<Dropdown>(manager.PaperPrefab, "Grade").options.AddRange(Grades.Select(g => new Dropdown.OptionData(g)));

        // LoadScene runs only Awake, for every active behaviour, and Frame(0) then runs Start.
        // Every Awake therefore runs before any Start.
        Player.LoadScene(managerObject, canvas);
        Player.Frame(0);
    }

    private static T Add<T>(GameObject parent, string name) where T : Component, new() {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        // GetComponent comes first because every object already has a RectTransform, and
        // Add<Transform> must return that one.
        return child.GetComponent<T>() ?? child.AddComponent<T>();
    }

    /// <summary>One command of the user at now seconds; returns a line to print, or null.</summary>
    public string Do(string line, double now) {
        // This frame sets the player's clock to now before the command runs, so a coroutine that
        // yields WaitForSeconds during the command is timed from now. A wait of 2 at 10 is due at
        // 12: a frame at 11.9 leaves it waiting, and one at 12 resumes it.
        Player.Frame(now);
        // Only the first word is split off, so "branch Biotechnology" keeps its option text whole.
        // A blank line gives "" and does nothing except advance the clock.
        string said = Command(line.Trim().Split(' ', 2));
        // This second frame gives objects the command just activated their Awake and Start, and
        // runs routines that yielded no wait, before the screen is printed.
        Player.Frame(now);
        return said;
    }

    private string Command(string[] words) {
        string rest = words.Length > 1 ? words[1].Trim() : "";
        // For "type" and "grade", args[0] is the number and the text is what follows it. With
        // "type 2" the text is "", which empties the field.
        string[] args = rest.Split(' ', 2);
        string text = args.Length > 1 ? args[1] : "";
        switch (words[0]) {
            case "": return null;
            case "branch": return Choose(branch, rest);
            case "save": return Tap(save);
            case "home": return Tap(home);
            case "cgpa": return Tap(cgpa);
            case "menu": return Tap(menu);
            case "gpa": return Tap(gpa);
            case "back": return Tap(back);
            case "sem":
                // gpa[sem] is the row's input field, and child 3 of its parent is that row's
                // button.
                return Number(rest, 8) is int sem ? Tap(manager.panel2.GetComponent<CGPA>().gpa[sem].transform.parent.GetChild(3).GetComponent<Button>()) : "no semester " + rest;
            case "type":
                if (!(Number(args[0], 8) is int field)) return "no semester " + args[0];
                InputField input = manager.panel2.GetComponent<CGPA>().gpa[field];
                return Run(input, () => input.text = text);
            case "grade":
                return Number(args[0], 10) is int row ? Choose(manager.panel3.GetComponent<GPA>().grade[row], text) : "no paper row " + args[0];
        }
        return "unknown command: " + words[0];
    }

    /// <summary>
    /// Maps a one-based entry in 1..count to a zero-based index. For example, "8" with count 8
    /// gives 7, while "0", "9" or "x" give null.
    /// </summary>
    private static int? Number(string text, int count) =>
        int.TryParse(text, out int n) && n >= 1 && n <= count ? n - 1 : (int?)null;

    private static string Tap(Button button) => Run(button, () => button.onClick.Invoke());

    private static string Choose(Dropdown dropdown, string option) {
        int index = dropdown.options.FindIndex(o => o.text == option);
        // The match must be exact. An index equal to the current value is dropped by the Dropdown
        // setter, so no listener runs.
        return index < 0 ? "no option " + option : Run(dropdown, () => dropdown.value = index);
    }

    /// <summary>Runs a tap on a shown object with it selected; an exception is logged, as the player does.</summary>
    private static string Run(Component target, Action tap) {
        // activeInHierarchy looks at the ancestors too, so a button on an inactive panel reports
        // "<name> is not shown" instead of being pressed.
        if (!target.gameObject.activeInHierarchy) return target.name + " is not shown";
        // Selection is set before the tap, so a listener that reads EventSystem.current sees the
        // object being tapped.
        EventSystem.current.currentSelectedGameObject = target.gameObject;
        try {
            tap();
            return null;
        }
        catch (Exception e) {
            // A thrown exception becomes the printed line, and the scene carries on.
            return e.GetType().Name + ": " + e.Message;
        }
    }

    /// <summary>The shown panels: their texts, fields [text], dropdown choices &lt;choice&gt; and buttons (name).</summary>
    public string Screen() {
        StringBuilder screen = new StringBuilder();
        Print(canvas.transform, screen, "");
        return screen.ToString();
    }

    private static void Print(Transform parent, StringBuilder screen, string indent) {
        for (int i = 0; i < parent.childCount; i++) {
            Transform child = parent.GetChild(i);
            // Inactive objects are skipped whole, so nothing under a hidden panel is visited.
            if (!child.gameObject.activeSelf) continue;
            // Any object with a UI component prints as one item and its children are not visited.
            // Otherwise it is flattened as a row, or printed by name with its children indented
            // two spaces.
            string line = Item(child.gameObject) ?? Row(child, indent);
            if (line != null) {
                screen.AppendLine(indent + line);
                continue;
            }
            screen.AppendLine(indent + child.name);
            Print(child, screen, indent + "  ");
        }
    }

    // A row of a prefab: the items of its children on one line.
    private static string Row(Transform row, string indent) {
        // Panels directly under the canvas are never flattened. Example: a semester row prints
        // "sem1  []  (1)", from the Label's text, the GPA field and the button's name. Placeholder
        // has no UI component, so its item is null and is dropped.
        if (indent == "" || row.childCount == 0) return null;
        var children = Enumerable.Range(0, row.childCount).Select(row.GetChild);
        // A child with children of its own, such as ScrollContent's paper rows, keeps the object
        // printed as a heading with its rows below.
        if (children.Any(c => c.childCount > 0)) return null;
        return string.Join("  ", children.Where(c => c.gameObject.activeSelf).Select(c => Item(c.gameObject)).Where(s => s != null));
    }

    /// <summary>
    /// Dropdown is checked before Text because the Branch dropdown also carries its caption Text,
    /// and it should print as &lt;choice&gt;.
    /// </summary>
    private static string Item(GameObject o) =>
        o.GetComponent<Dropdown>() is Dropdown d ? "<" + d.options[d.value].text + ">"
        : o.GetComponent<InputField>() is InputField f ? "[" + f.text + "]"
        : o.GetComponent<Button>() != null ? "(" + o.name + ")"
        : o.GetComponent<Text>()?.text;
}
