// One test for each job the scripts do, through the scene that the start builds, then the
// error paths the jobs rest on. The scripts keep static state, so no two tests run at once.
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests : IDisposable {
    /// <summary>
    /// Each test gets its own empty folder for the save file.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;
    private Scene scene;

    public JobTests() {
        // Set before the Scene is built, because building it runs Awake and Start, which read this
        // folder, as the last test shows.
        Application.persistentDataPath = folder;
        scene = new Scene();
    }

    public void Dispose() => Directory.Delete(folder, true);

    /// <summary>
    /// Every command must return null: no exception and no hidden target. All run at time 0, so
    /// routines that wait a positive time never resume, and toasts stay on the printed screen.
    /// </summary>
    private string Type(params string[] commands) {
        foreach (string command in commands)
            Assert.Null(scene.Do(command, 0));
        return scene.Screen();
    }

    // A new launch, as a new process would start it: the scripts' static state is gone.
    private void Relaunch() {
        // Fresh statics stand for a new process. The folder is kept, so the save file survives the
        // relaunch.
        GPA.GradeData = new int[8, 10];
        GPA.GPA_Text = new string[8];
        CGPA.CGPA_Data = new string[8];
        CGPA.CGPA_Text = null;
        ManagerScript.Branch = null;
        scene = new Scene();
    }

    [Fact]
    public void FirstLaunchBuildsTheRowsAndShowsTheBranchPanel() {
        Assert.Equal("panel1\n  <Select Branch>\n  (Save)\n", scene.Screen());
        InputField[] fields = scene.manager.panel2.GetComponent<CGPA>().gpa;
        // These check the row layout that the "sem" and "type" commands rely on: child 0 holds the
        // label, and child 3 is the button named after its semester.
        Assert.Equal(Enumerable.Range(1, 8).Select(i => "sem" + i), fields.Select(f => f.transform.parent.GetChild(0).GetComponent<Text>().text));
        Assert.Equal(Enumerable.Range(1, 8).Select(i => i.ToString()), fields.Select(f => f.transform.parent.GetChild(3).name));
        // Ten paper rows, matching the 1..10 that "grade" accepts.
        Assert.Equal(10, scene.manager.ScrollContent.transform.childCount);
        Assert.Equal(8, GPA.Credits.Length);
    }

    [Fact]
    public void SaveWantsABranchThenStartsItsRecord() {
        Assert.Contains("toastPanel\n  Dude Select your Branch\n", Type("save"));
        // A refused save writes no file.
        Assert.False(File.Exists(Path.Combine(folder, "User.data")));

        string screen = Type("branch CSE", "save");
        Assert.StartsWith("panel2\n  CGPA = 0.00\n  (Calculate)\n  (Back)\n  sem1  []  (1)\n", screen);
        Assert.DoesNotContain("panel1", screen);
        Assert.True(File.Exists(Path.Combine(folder, "User.data")));
    }

    [Fact]
    public void OpeningASemesterShowsItsCoursesOnly() {
        string screen = Type("branch Biotechnology", "save", "sem 8");
        Assert.StartsWith("panel3\n  GPA = 0.00\n  ScrollContent\n    BT8811  Project Work  10  <O>\n  (Calculate)\n", screen);
        // Only the first of the ten rows is active for this semester.
        Assert.Single(scene.manager.panel3.GetComponent<GPA>().paper, p => p.activeSelf);
    }

    [Fact]
    public void CalculatingAGpaScoresEachGradeAndFillsTheSemester() {
        Type("branch CSE", "save", "sem 6");
        string[] grades = { "O", "A+", "A", "B+", "B", "RA", "O", "O", "O", "O" };
        // Credits 3,3,3,4,3,3,2,2,1,1: (30+27+24+28+18+0+20+20+10+10)/25 = 7.48
        string screen = Type(grades.Select((g, row) => "grade " + (row + 1) + " " + g).Append("gpa").ToArray());
        Assert.Contains("GPA = 7.48\n", screen);
        Assert.Contains("toastPanel\n  Saved Successfully\n", screen);
        Assert.Contains("sem6  [7.48]  (6)", Type("back"));
        Assert.Contains("CS8603  Distributed Systems  3  <B>", Type("sem 6"));
    }

    [Fact]
    public void BackShowsTheSemestersAndEveryRowAgain() {
        Type("branch CSE", "save", "sem 8", "gpa");
        string screen = Type("back");
        Assert.StartsWith("panel2\n", screen);
        Assert.DoesNotContain("toastPanel", screen);
        Assert.All(scene.manager.panel3.GetComponent<GPA>().paper, p => Assert.True(p.activeSelf));
    }

    [Fact]
    public void CalculatingTheCgpaWeighsTheBranchCredits() {
        Type("branch CSE", "save", "type 1 8", "type 2 abc");
        // Called directly, because Type would fail on the returned exception line.
        Assert.StartsWith("FormatException", scene.Do("cgpa", 0));
        string screen = Type("type 2 9", "cgpa");
        Assert.Contains("CGPA = 8.5\n", screen);
        Assert.Contains("Saved Successfully", screen);
    }

    /// <summary>
    /// The toasts must match exactly, trailing space included. The last case fills sem 4 while sem
    /// 3 is empty.
    /// </summary>
    [Theory]
    [InlineData("Dude Your GPA cannot be greater than 10 ", "type 1 8", "type 2 10.5")]
    [InlineData("Dude Your GPA cannot be less than 0 ", "type 1 -1")]
    [InlineData("Dude Enter atleast one GPA")]
    [InlineData("Dude Enter GPA for Sem 3", "type 1 8", "type 2 9", "type 4 7")]
    public void TheCgpaChecksItsEntries(string toast, params string[] entries) {
        Type("branch CSE", "save");
        Assert.Contains("toastPanel\n  " + toast + "\n", Type(entries.Append("cgpa").ToArray()));
        Assert.DoesNotContain("Saved Successfully", scene.Screen());
    }

    [Fact]
    public void TheToastHidesAfterTwoSeconds() {
        // The toast comes at 10, is still shown at 11.9 and is gone at 12, after which the
        // instruction line is shown.
        scene.Do("save", 10);
        Assert.Null(scene.Do("", 11.9));
        Assert.Contains("Dude Select your Branch", scene.Screen());
        scene.Do("", 12);
        Assert.Equal("panel1\n  <Select Branch>\n  (Save)\n  Saving another branch starts its record anew; Home keeps this one\n", scene.Screen());
    }

    [Fact]
    public void TheBranchMenuGoesHomeOrStartsAnotherBranch() {
        // Semesters 1 to 7 at 10 and semester 8 at 0.
        string[] tens = Enumerable.Range(1, 7).Select(i => "type " + i + " 10").Append("type 8 0").Append("cgpa").ToArray();
        Type("branch CSE", "save");
        Assert.Contains("CGPA = 9.14\n", Type(tens));
        Assert.Contains("(Home)", Type("menu"));
        Assert.Contains("CGPA = 9.14\n", Type("home"));

        // Saving another branch starts its record empty. Its CGPA below is 10×169 over 179
        // credits, with semester 8 adding nothing.
        Type("menu", "branch Biotechnology", "save");
        Assert.Contains("sem1  []  (1)", scene.Screen());
        // Biotechnology's credits 25,25,25,25,23,24,22,10: 1690/179
        Assert.Contains("CGPA = 9.44\n", Type(tens));
    }

    [Fact]
    public void TheNextLaunchRestoresTheSave() {
        // Semester 2 is cleared and recalculated, so the save holds CGPA 8 with sem2 empty. Every
        // sem 6 row defaults to O except row 4, which gets B+.
        Type("branch CSE", "save", "type 1 8", "type 2 9", "cgpa", "type 2", "cgpa", "sem 6", "grade 4 B+", "gpa", "back");
        Relaunch();
        string screen = scene.Screen();
        Assert.StartsWith("panel2\n  CGPA = 8\n  (Calculate)\n  (Back)\n  sem1  [8]  (1)\n  sem2  []  (2)\n", screen);
        Assert.Equal("CSE", scene.manager.branch);
        screen = Type("sem 6");
        // 250 points at all O, less 3×4 for the 4-credit B+, gives 238/25 = 9.52.
        Assert.Contains("GPA = 9.52\n", screen);
        Assert.Contains("CS8602  Compiler Design  4  <B+>", screen);
        // After the relaunch the branch menu offers Home.
        Assert.Contains("(Home)", Type("back", "menu"));
    }

    [Serializable]
    private class Foreign { }

    [Fact]
    public void ASaveFileHoldingAnotherTypeIsRefused() {
        using (FileStream stream = File.Create(Path.Combine(folder, "User.data")))
            new BinaryFormatter().Serialize(stream, new Foreign());
        // Player.Call invokes with DoNotWrapExceptions, so the constructor throws the
        // SerializationException itself rather than a TargetInvocationException.
        Assert.Throws<SerializationException>(() => new Scene());
    }
}
