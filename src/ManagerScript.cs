/*
 * Drives a grade calculator's three panels: branch choice, eight semesters, and the papers of one
 * semester. On Awake it reads the save file. If that save has a count of at least 1, it restores
 * the branch and the GPA and CGPA statics, builds the rows and opens the semester panel. If there
 * is no file, it only builds the rows. Instantiator gives the new rows' input fields and dropdowns
 * to the CGPA and GPA components, so it must run before those panels are used. Button handlers
 * switch panels and write the save through Save.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ManagerScript : MonoBehaviour {
    public string branch;
    public GameObject panel1, panel2, panel3, toastPanel, Home_Button;
    public static string Branch;
    public static int sem;
    /// <summary>
    /// SaveButton raises this count before saving, so every file it writes stores at least 1, and
    /// the next Awake takes the load path.
    /// </summary>
    public int no_of_Save; 
    private User userData;
    public Text BranchText,toast, instruction;
    /// <summary>
    /// Vertical step between spawned rows; Instantiator sets it to 110 for the paper rows, and it
    /// keeps that value afterwards.
    /// </summary>
    public float InstantiateDistance = 95;

    public GameObject SemPrefab , PaperPrefab, ScrollContent;
    #region Awake
    private void Awake() {
        userData = Save.load();
        if (userData != null) {
            no_of_Save = userData.No_of_Save;
            if (no_of_Save >= 1) {
                instruction.gameObject.SetActive(true);
                Home_Button.SetActive(true);
                LoadButton();
                return;
            }
        }
        else {
            Instantiator();
        }
    }
    #endregion
    #region Start
    void Start() {
        GPA.Credits = new float[8];
    }
    #endregion
  
    #region OnEvents

    public void SaveButton() { 
        // branch holds the last text that selected copied from BranchText, so the placeholder text
        // here means no branch has been picked yet.
        if (branch != "Select Branch") {
            branch = BranchText.GetComponent<Text>().text;
            // Both components are initialised before FillData runs, and the counter is raised
            // before Save.save so that the written file carries it.
            panel2.GetComponent<CGPA>().Intialize(); 
            panel3.GetComponent<GPA>().Intialize();

            panel2.GetComponent<CGPA>().FillData(); 
            no_of_Save += 1;
            Branch = branch;
            Save.save(this);
            panel1.SetActive(false);
            panel2.SetActive(true);
        }
        else {
            Toast("Dude Select your Branch");
        }
    }
    #endregion

    public void Toast(string s) {
        toastPanel.SetActive(true);
        toast.text = s;
        StartCoroutine(Delay());
    }

    public void LoadButton() {
        // The saved data is copied into static fields on GPA and CGPA before the rows are built
        // and FillData runs.
        branch = userData.branch;
        Branch = userData.branch;
        GPA.GPA_Text = userData.GPA_Text;
        CGPA.CGPA_Text = userData.CGPA_Text;
        GPA.GradeData = userData.Grade_List;
        CGPA.CGPA_Data = userData.GPA_List;
        panel1.SetActive(false);
        Instantiator();
        panel2.SetActive(true);
        panel2.GetComponent<CGPA>().FillData();
    }

    public void selected(int index) {
        branch = BranchText.GetComponent<Text>().text;
    }
    /// <summary>
    /// Hides the toast two seconds after Toast starts it and shows the instruction again.
    /// </summary>
    IEnumerator Delay() {
        yield return new WaitForSeconds(2);
        toastPanel.SetActive(false);
        instruction.gameObject.SetActive(true);
    }
    public void SemSelected() {
        string on = EventSystem.current.currentSelectedGameObject.name;
        // Subtracting '0' turns the last character of the button name into its digit. Instantiator
        // names the buttons "1" to "8", so "3" gives 3.
        sem =on[on.Length-1]-'0';
        panel3.GetComponent<GPA>().PopulateList();
        panel2.SetActive(false);
        panel3.SetActive(true);
    }
    public void Back() {
        panel3.SetActive(false);
        panel2.SetActive(true);
        panel3.GetComponent<GPA>().Activate();
        toastPanel.SetActive(false);
    }
    public void MenuBack() {
        panel2.SetActive(false);
        panel1.SetActive(true);
        instruction.gameObject.SetActive(true);
        Home_Button.SetActive(true);
        toastPanel.SetActive(false);
    }

    public void Home() {
        panel1.SetActive(false);
        panel2.SetActive(true);
    }
    public void SaveData() {
        Save.save(this);
    }

    private void Instantiator() {
        panel2.GetComponent<CGPA>().gpa = new InputField[8];
        panel3.GetComponent<GPA>().gpa_of_CGPA = new InputField[8];
        float a = 95;
        for (int i = 1; i <= 8; i++) {
            Vector3 va = Vector3.zero;
            // With the default step of 95, the eight semester rows land at y = 0, -95, -190, and
            // so on down to -665.
            a = a - InstantiateDistance;
            va.y = a;
            GameObject j = Instantiate(SemPrefab, panel2.transform);
            j.GetComponent<RectTransform>().localPosition = va;
            // Child 3 is the row's button; SemSelected parses the semester number from this name.
            j.transform.GetChild(3).name = i.ToString();
            j.transform.GetChild(0).GetComponent<Text>().text = "sem" + i;
            j.transform.GetChild(3).GetComponent<Button>().onClick.AddListener(SemSelected);
            // The same InputField from child 1 goes into both arrays, so CGPA and GPA share one
            // field per semester.
            panel2.GetComponent<CGPA>().gpa[i - 1] = j.transform.GetChild(1).gameObject.GetComponent<InputField>();
            panel3.GetComponent<GPA>().gpa_of_CGPA[i - 1] = j.transform.GetChild(1).gameObject.GetComponent<InputField>();
        }
        a = 200;
        InstantiateDistance = 110;
        panel3.GetComponent<GPA>().grade = new Dropdown[10];
        panel3.GetComponent<GPA>().paper = new GameObject[10];
        for (int i = 0; i < 10; i++) {
            Vector3 va = Vector3.zero;
            // With a = 200 and a step of 110, the ten paper rows land at y = 90, -20, -130, and so
            // on down to -900.
            a = a - InstantiateDistance;
            va.y = a;
            GameObject j = Instantiate(PaperPrefab, ScrollContent.transform);
            j.GetComponent<RectTransform>().localPosition = va;
            panel3.GetComponent<GPA>().grade[i] = j.transform.GetChild(3).GetComponent<Dropdown>();
            panel3.GetComponent<GPA>().paper[i] = j;
        }
    }

}
