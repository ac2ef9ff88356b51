/*
 * Shows a semester's course list for the chosen branch, lets the user pick a grade for each course
 * from dropdowns, and turns those picks into a credit-weighted GPA. PopulateList drives the
 * display. FindTotalPaper reads the static ManagerScript.Branch and ManagerScript.sem to load the
 * course count and parallel code, title and credit arrays, surplus rows are hidden, and FillData
 * copies the arrays and any stored picks into the rows. CalculateGPA reads the dropdowns back,
 * weights each course's credits by its grade points, and stores picks, result text and credit
 * total in slots indexed by sem - 1. It then asks the ManagerScript on Manager to save and show a
 * message.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
/// <summary>
/// Picks, result lines, per-semester credits and Total_paper are static and shared by every
/// instance. The course arrays, running totals and UI references belong to each instance, so the
/// shared count can describe arrays that another instance loaded.
/// </summary>
public class GPA : MonoBehaviour
{
    /// <summary>
    /// Object whose ManagerScript component CalculateGPA calls, first to save and then to show the
    /// confirmation toast.
    /// </summary>
    public GameObject Manager;
    /// <summary>
    /// One dropdown per course row, matched to paper by index. The selected index is the grade
    /// pick: in CalculateGPA, indices 0 to 4 earn 10 down to 6 points and index 5 earns none.
    /// </summary>
    public Dropdown[] grade;
    /// <summary>
    /// Stored dropdown index for each semester (first index, sem - 1) and course (second index, row
    /// number). Ten columns match the largest course count FindTotalPaper ever sets, so Total_paper
    /// must stay at or below 10 for the writes in CalculateGPA and the reads in FillData to stay in
    /// range.
    /// </summary>
    public static int[,] GradeData = new int[8, 10];
    /// <summary>
    /// One result line per semester. CalculateGPA rewrites it and FillData copies it back into the
    /// gpa label, so a semester shows its last result when it is reopened.
    /// </summary>
    public static string[] GPA_Text = new string[8];
    /// <summary>
    /// Number of courses for the current branch and semester, and the bound for every row loop.
    /// Only FindTotalPaper changes it, so a branch or semester with no matching case keeps the
    /// previous count. Before any match it is 0, and then the loops do nothing.
    /// </summary>
    static int Total_paper;
    /// <summary>
    /// Course rows. Each row needs three Text children in the order code, title, credits. Activate
    /// touches indices 0 to 9, so at least ten rows are needed.
    /// </summary>
    public GameObject[] paper;
    /// <summary>
    /// Sum of credits times grade points for one CalculateGPA call. It is a field rather than a
    /// local, so CalculateGPA zeroes it at the end; without that, one semester's sum would carry
    /// into the next calculation.
    /// </summary>
    float Total_Grade;
    /// <summary>
    /// Sum of credits for one CalculateGPA call. It is reset at the end of that call together with
    /// Total_Grade.
    /// </summary>
    float Total_Credits;
    /// <summary>
    /// Label showing the current semester's result line, written by both FillData and CalculateGPA.
    /// </summary>
    public Text gpa;
    /// <summary>
    /// Course codes set by FindTotalPaper and matched by index with Name, credits and the rows.
    /// Empty or space-only entries leave the code label blank.
    /// </summary>
    string[] code;
    /// <summary>
    /// Course titles, in the same order as code.
    /// </summary>
    string[] Name;
    /// <summary>
    /// Credit counts kept as text, so they go straight into the row labels. CalculateGPA parses
    /// them with Convert.ToInt32, so each entry must be a plain integer string.
    /// </summary>
    string[] credits;
    /// <summary>
    /// Per-semester input fields indexed by sem - 1. They receive the rounded result as a bare
    /// number, without the "GPA = " prefix used on the labels.
    /// </summary>
    public InputField[] gpa_of_CGPA;
    /// <summary>
    /// Credit total per semester, indexed by sem - 1 and written by CalculateGPA. This class never
    /// creates the array, so it must already hold at least eight entries when CalculateGPA runs.
    /// </summary>
    public static float[] Credits;
    /// <summary>
    /// Clears all eight semesters: every one of the 8 x 10 stored picks becomes index 0 and every
    /// result line becomes "GPA = 0.00". Index 0 is the 10-point grade in CalculateGPA, so a
    /// cleared semester reopens with every dropdown on the top grade, while its label still reads
    /// 0.00 until it is recalculated.
    /// </summary>
    public void Intialize()
    {
        // Clears all eight rows and ten columns, including columns past the course count of short
        // semesters, so stale picks there cannot reappear if the course list grows.
        for (int z = 0; z < 8; z++)
        {
            for (int k = 0; k < 10; k++)
            {
                GradeData[z, k] = 0;
            }
            GPA_Text[z] = "GPA = 0.00";
        }
    }
    /// <summary>
    /// Turns all ten course rows back on. PopulateList only hides rows past the course count and
    /// never re-shows them, so this is what restores rows a shorter semester hid before a longer
    /// list is shown.
    /// </summary>
    public void Activate()
    {
        // Runs a fixed ten steps rather than paper.Length, so it expects exactly ten or more rows
        // and ignores any extras.
        for (int z = 0; z < 10; z++)
            paper[z].SetActive(true);
    }
    //Pre-Intialize the list.
    public void PopulateList()
    {
        // Must run first: it sets Total_paper and the code, Name and credits arrays that the
        // hiding loop and FillData read. If Branch or sem matches no case, the previous semester's
        // list is reused unchanged.
        FindTotalPaper();
        //ACTIVE/DE-ACTIVE TEXT fIELDS
        for (int z = Total_paper; z < paper.Length; z++)
            paper[z].SetActive(false);
        //DATA TRANSFER
        FillData();
    }
    /// <summary>
    /// Writes the course code, title and credits into each visible row's three Text children. It
    /// also sets each dropdown to the pick stored for the current semester, so a revisited semester
    /// shows its saved grades instead of whatever the dropdowns held last.
    /// </summary>
    void FillData()
    {
        for (int z = 0; z < Total_paper; z++)
        {
            // Child order is fixed: 0 is the code, 1 the title, 2 the credits. A row prefab with
            // another child order would show the fields in the wrong places.
            paper[z].transform.GetChild(0).GetComponent<Text>().text = code[z];
            paper[z].transform.GetChild(1).GetComponent<Text>().text = Name[z];
            paper[z].transform.GetChild(2).GetComponent<Text>().text = credits[z];
            // ManagerScript.sem counts from 1, so sem - 1 selects the row of GradeData. For
            // example, sem 3 reads GradeData[2, z]. A sem outside 1 to 8 would index outside the
            // array.
            grade[z].value = GradeData[(ManagerScript.sem) - 1, z];
            // Assigns the same text once per course. When Total_paper is 0 the loop body never
            // runs and the label keeps its earlier text.
            gpa.text = GPA_Text[(ManagerScript.sem) - 1];
        }
    }
    //Calculates the GPA and saves the data.
    public void CalculateGPA()
    {
        // Each course adds credits times grade points to Total_Grade and its credits to
        // Total_Credits. For example, credits 4, 4, 3 with picks 0, 2, 5 give 4*10 + 4*8 + 3*0 =
        // 72 over 11 credits.
        for (int z = 0; z < Total_paper; z++)
        {
            // Convert.ToInt32 throws FormatException on a non-integer string. That stops the
            // method before the result, save and reset steps, although picks for earlier courses
            // in this loop are already written to GradeData.
            int a = Convert.ToInt32(credits[z]);
            int b = grade[z].value;
            // Picks 0 to 4 map to 10, 9, 8, 7 and 6 points, and pick 5 maps to zero. Any other
            // index matches no case and adds nothing to Total_Grade, but its credits are still
            // counted below.
            switch (b)
            {
                case 0:
                    Total_Grade = Total_Grade + (a * 10);
                    break;
                case 1:
                    Total_Grade = Total_Grade + (a * 9);
                    break;
                case 2:
                    Total_Grade = Total_Grade + (a * 8);
                    break;
                case 3:
                    Total_Grade = Total_Grade + (a * 7);
                    break;
                case 4:
                    Total_Grade = Total_Grade + (a * 6);
                    break;
                case 5:
                    // Zero points still lower the result because the credits join the divisor. For
                    // example, 3 credits here add 3 to Total_Credits and nothing to Total_Grade.
                    Total_Grade = Total_Grade + (0 * a);
                    break;
            }
            // Credits are added whatever the pick, so the result is a credit-weighted mean over
            // every listed course, including zero-point ones.
            Total_Credits = Total_Credits + a;
            // Stores the pick for this semester and course so that FillData can restore the
            // dropdown the next time this semester is shown.
            GradeData[(ManagerScript.sem) - 1, z] = b;
        }
        // Float division, widened to double and rounded to two places: 72 / 11 = 6.5454... becomes
        // 6.55. Math.Round without a mode rounds exact halves to the even neighbour.
        double val = System.Math.Round(Total_Grade / Total_Credits, 2);
        // Concatenating the double uses its default string form, so a result of 7.5 shows as "GPA
        // = 7.5" rather than 7.50.
        gpa.text = "GPA = " + val;
        GPA_Text[(ManagerScript.sem) - 1] = "GPA = " + val;
        // Must run before the totals are zeroed at the end; moving the reset above this line would
        // record 0 credits for the semester.
        Credits[(ManagerScript.sem) - 1] = Total_Credits;
        // Bare number such as "6.55", matching the input field's numeric content.
        gpa_of_CGPA[(ManagerScript.sem) - 1].text = Convert.ToString(val);
        // SaveData runs only after every per-semester array has been updated, so it sees the new
        // picks, result line and credit total. The toast follows the save call.
        Manager.GetComponent<ManagerScript>().SaveData();
        Manager.GetComponent<ManagerScript>().Toast("Saved Successfully");
        // Zeroed last, after every statement above that reads the totals, so the next call starts
        // from zero.
        Total_Credits = 0;
        Total_Grade = 0;

    }
    /// <summary>
    /// Looks up the course list for the current branch and semester. The outer switch matches
    /// ManagerScript.Branch as an exact, case-sensitive string, and each inner switch matches sem 1
    /// to 8. Every matched case sets Total_paper and the three arrays, whose entries line up by
    /// index in the order rows are shown. FillData and CalculateGPA read Total_paper entries from
    /// each array, so each array needs at least that many. An unmatched branch or semester changes
    /// nothing.
    /// </summary>
    public void FindTotalPaper()
    {
        switch (ManagerScript.Branch)
        {
            // Civil list. The semester 1 credits 4+4+3+3+3+4+2+2 sum to 25, so the top pick on
            // every course gives 250 / 25 = 10.
            case "Civil":
                switch (ManagerScript.sem)
                {
                    case 1:
                        Total_paper = 8;
                        code = new string[] { "HS8151", "MA8151", "PH8151", "CY8151", "GE8151", "GE8152", "GE8161", "BS8161" };
                        Name = new string[] { "Communicative English", "Engineering Mathematics – I", "Engineering Physics", "Engineering Chemistry", "Problem Solving and Python Programming", "Engineering Graphics", "Problem Solving and Python Programming Laboratory", "Physics and Chemistry Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 2:
                        Total_paper = 8;
                        // Two codes here begin with a space, and the labels show them as written.
                        code = new string[] { "HS8251", "MA8251", "PH8201", "BE8251", "GE8291", "GE8292", " GE8261", " CE8211" };
                        Name = new string[] { "Technical English", "Engineering Mathematics– II", "Physics For Civil Engineering", "Basic Electrical and Electronics Engineering", "Environmental Science and Engineering", "Engineering Mechanics", "Engineering Practices Laboratory", "Computer Aided Building Drawing" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 3:
                        Total_paper = 9;
                        code = new string[] { "MA8353", " CE8301", "CE8302", "CE8351", "CE8391", "CE8392", "CE8311", "CE8361", "HS8381" };
                        Name = new string[] { "Transforms and Partial Differential Equations", "Strength of Materials-I", "Fluid Mechanics", "Surveying", "Construction Materials", "Engineering Geology", "Construction Materials Laboratory", "Surveying Laboratory", "Interpersonal Skills / Listening and Speaking" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 4:
                        Total_paper = 9;
                        code = new string[] { "MA8491", "CE8401", "CE8402", "CE8403", "CE8404", "CE8491", "CE8481", "CE8461", "HS8461" };
                        Name = new string[] { "Numerical Methods", "Construction Techniques and Practices", "Strength of Materials-II", "Applied Hydraulic Engineering", "Concrete Technology", "Soil Mechanics", "Strength of Materials Laboratory", "Hydraulic Engineering Laboratory", "Advanced Reading and Writing" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 5:
                        Total_paper = 9;
                        // Empty codes mark slots whose titles name an elective rather than a fixed
                        // course. Their rows show a blank code but still count their credits.
                        code = new string[] { "CE8501", "CE8502", "EN8491", "CE8591", "", "", "CE8511", "CE8512", "CE8513" };
                        Name = new string[] { "Design of Reinforced Cement Concrete Elements", "Structural Analysis-I", "Water Supply Engineering", "Foundation Engineering", "Professional Elective-I", "Open Elective-I", "Soil Mechanics Laboratory", "Water and Waste Water Analysis Laboratory", "Survey Camp" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2", "2" };
                        break;
                    case 6:
                        Total_paper = 9;
                        // This code ends with a tab, which is copied into the label unchanged.
                        code = new string[] { "CE8601", "CE8602", "CE8603", "CE8604\t", "EN8592", "", "CE8611", "CE8612", "HS8581" };
                        Name = new string[] { "Design of Steel Structural Elements", "Structural Analysis-II", "Irrigation Engineering", "Highway Engineering", "Wastewater Engineering", "Professional Elective-II", "Highway Engineering Laboratory", "Irrigation and Environmental Engineering Drawing", "Professional Communication" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 7:
                        // Seven courses, so rows 7 to 9 are hidden and their GradeData columns are
                        // left untouched.
                        Total_paper = 7;
                        code = new string[] { "CE8701", "CE8702", "CE8703", "", "", "CE8711", "CE8712" };
                        Name = new string[] { "Estimation, Costing and Valuation Engineering", "Railways, Airports, Docks and Harbour Engineering", "Structural Design and Drawing", "Professional Elective-III", "Open Elective-II", "Creative and Innovative Project", "Industrial Training" };
                        credits = new string[] { "3", "3", "4", "3", "3", "2", "2" };
                        break;
                    case 8:
                        // Three courses worth 3, 3 and 10 credits, so the 10-credit item
                        // dominates. Pick 0 on it with pick 5 on both others gives 100 / 16 =
                        // 6.25.
                        Total_paper = 3;
                        // Codes of a single space display as blank, like the empty strings used
                        // elsewhere.
                        code = new string[] { " ", " ", "CE8811" };
                        Name = new string[] { "Professional Elective-IV\t", "Professional Elective-V", "Project Work" };
                        credits = new string[] { "3", "3", "10" };
                        break;
                }
                break;
            // CSE list. Semester 1 repeats the list shared by the other branches; later semesters
            // differ.
            case "CSE":
                switch (ManagerScript.sem)
                {
                    case 1:
                        Total_paper = 8;
                        code = new string[] { "HS8151", "MA8151", "PH8151", "CY8151", "GE8151", "GE8152", "GE8161", "BS8161" };
                        Name = new string[] { "Communicative English", "Engineering Mathematics – I", "Engineering Physics", "Engineering Chemistry", "Problem Solving and Python Programming", "Engineering Graphics", "Problem Solving and Python Programming Laboratory", "Physics and Chemistry Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 2:
                        Total_paper = 8;
                        code = new string[] { "HS8251", "MA8251", "PH8252", "BE8255", "GE8291", "CS8251", "GE8261", "CS8261" };
                        Name = new string[] { "Technical English", "Engineering Mathematics – II", "Physics for Information Science", "Basic Electrical, Electronics and Measurement Engineering", "Environmental Science and Engineering", "Programming in C", "Engineering Practices Laboratory", "C Programming Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 3:
                        Total_paper = 9;
                        code = new string[] { "MA8351", "CS8351", "CS8391", "CS8392", "EC8395", "CS8381", "CS8383", "CS8382", "HS8381" };
                        Name = new string[] { "Discrete Mathematics", "Digital Principles and System Design", "Data Structures", "Object Oriented Programming", "Communication Engineering", "Data Structures Laboratory", "Object Oriented Programming Laboratory", "Digital Systems Laboratory", "Interpersonal Skills / Listening & Speaking" };
                        credits = new string[] { "4", "4", "3", "3", "3", "2", "2", "2", "1" };
                        break;
                    case 4:
                        Total_paper = 9;
                        code = new string[] { "MA8402", "CS8491", "CS8492", "CS8451", "CS8493", "CS8494", "CS8481", "CS8461", "HS8461" };
                        Name = new string[] { "Probability and Queueing Theory", "Computer Architecture", "Database Management Systems", "Design and Analysis of Algorithms", "Operating Systems", "Software Engineering", "Database Management Systems Laboratory", "Operating Systems Laboratory", "Advanced Reading and Writing" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 5:
                        Total_paper = 9;
                        code = new string[] { "MA8551", "CS8591", "EC8691", "CS8501", "CS8592", "", "EC8681", "CS8582", "CS8581" };
                        Name = new string[] { "Algebra and Number Theory", "Computer Networks", "Microprocessors and Microcontrollers", "Theory of Computation", "Object Oriented Analysis and Design", "Open Elective-I", "Microprocessors and Microcontrollers Laboratory", "Object Oriented Analysis and Design Laboratory", "Networks Laboratory" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2", "2" };
                        break;
                    case 6:
                        // Ten courses, the largest count any case sets. It fills all ten rows and
                        // all ten GradeData columns, and its credits sum to 25.
                        Total_paper = 10;
                        code = new string[] { "CS8651", "CS8691", "CS8601", "CS8602", "CS8603", "", "CS8661", "CS8662", "CS8611", "HS8581" };
                        Name = new string[] { "Internet Programming", "Artificial Intelligence", "Mobile Computing", "Compiler Design", "Distributed Systems", "Professional Elective-I", "Internet Programming Laboratory", "Mobile Application Development Laboratory", "Mini Project", "Professional Communication" };
                        credits = new string[] { "3", "3", "3", "4", "3", "3", "2", "2", "1", "1" };
                        break;
                    case 7:
                        // Three consecutive elective slots with empty codes, at positions 3 to 5,
                        // each worth 3 credits.
                        Total_paper = 8;
                        code = new string[] { "MG8591", "CS8792", "CS8791", "", "", "", "CS8711", "IT8761" };
                        Name = new string[] { "Principles of Management", "Cryptography and Network Security", "Cloud Computing", "Open Elective-II", "Professional Elective-II", "Professional Elective-III", "Cloud Computing Laboratory", "Security Laboratory" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 8:
                        Total_paper = 3;
                        // Both elective codes are a single space.
                        code = new string[] { " ", " ", "CS8811" };
                        Name = new string[] { "Professional Elective IV\t", "Professional Elective V", "Project Work" };
                        credits = new string[] { "3", "3", "10" };
                        break;
                }
                break;
            // ECE list. Semester 1 titles include one with a leading tab, which the title label
            // shows as written.
            case "ECE":
                switch (ManagerScript.sem)
                {
                    case 1:
                        Total_paper = 8;
                        code = new string[] { "HS8151", "MA8151", "PH8151", "CY8151", "GE8151", "GE8152", "GE8161", "BS8161" };
                        Name = new string[] { "Communicative English", "Engineering Mathematics – I", "Engineering Physics", "\tEngineering Chemistry", "Problem Solving and Python Programming", "Engineering Graphics", "Problem Solving and Python Programming Laboratory", "Physics and Chemistry Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 2:
                        Total_paper = 8;
                        code = new string[] { "HS8251", "MA8251", "PH8253", "BE8254", "EC8251", "EC8252", "EC8261", "GE8261" };
                        Name = new string[] { "Technical English", "Engineering Mathematics – II", "Physics for Electronics Engineering", "Basic Electrical and Instrumentation Engineering", "Circuit Analysis", "Electronic Devices", "Circuits and Devices Laboratory", "Engineering Practices Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "4", "3", "2", "2" };
                        break;
                    case 3:
                        Total_paper = 9;
                        code = new string[] { "MA8352", "EC8393", "EC8351", "EC8352", "EC8392", "EC8391", "EC8381", "EC8361", "HS8381" };
                        Name = new string[] { "Linear Algebra and Partial Differential Equations", "Fundamentals of Data Structures In C", "Electronic Circuits- I\t", "Signals and Systems", "Digital Electronics", "Control Systems Engineering", "Fundamentals of Data Structures in C Laboratory", "Analog and Digital Circuits Laboratory", "Interpersonal Skills/Listening &Speaking" };
                        credits = new string[] { "4", "3", "3", "4", "3", "3", "2", "2", "1" };
                        break;
                    case 4:
                        // Eight courses, unlike the nine of the neighbouring semesters, so row 8
                        // is hidden as well as row 9.
                        Total_paper = 8;
                        code = new string[] { "MA8451", "EC8452", "EC8491", "EC8451", "EC8453", "GE8291", "EC8461", "EC8462" };
                        Name = new string[] { "Probability and Random Processes", "Electronic Circuits II", "Communication Theory", "Electromagnetic Fields", "Linear Integrated Circuits", "Environmental Science and Engineering", "Circuits Design and Simulation Laboratory\t", "Linear Integrated Circuits Laboratory" };
                        credits = new string[] { "4", "3", "3", "4", "3", "3", "2", "2" };
                        break;
                    case 5:
                        Total_paper = 9;
                        code = new string[] { "EC8501", "EC8553", "EC8552", "EC8551", "", "", "EC8562", "EC8561", "EC8563" };
                        Name = new string[] { "Digital Communication", "Discrete-Time Signal Processing", "Computer Architecture and Organization", "Communication Networks", "Professional Elective-I", "Open Elective-I", "Digital Signal Processing Laboratory", "Communication Systems Laboratory", "Communication Networks Laboratory" };
                        credits = new string[] { "3", "4", "3", "3", "3", "3", "2", "2", "2" };
                        break;
                    case 6:
                        Total_paper = 9;
                        code = new string[] { "EC8691", "EC8095", "EC8652", "MG8591", "EC8651", "", "EC8681", "EC8661", "EC8611" };
                        Name = new string[] { "Microprocessors and Microcontrollers", "VLSI Design", "Wireless Communication", "Principles of Management", "Transmission Lines and RF Systems", "Professional Elective –II", "Microprocessors and Microcontrollers Laboratory", "VLSI Design Laboratory", "Technical Seminar" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 7:
                        Total_paper = 8;
                        code = new string[] { "EC8701", "EC8751", "EC8791", "EC8702", "", "", "EC8711", "EC8761" };
                        Name = new string[] { "Antennas and Microwave Engineering", "Optical Communication", "Embedded and Real Time Systems", "Ad hoc and Wireless Sensor Networks", "Professional Elective –III", "Open Elective – II", "Embedded Laboratory", "Advanced Communication Laboratory" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 8:
                        Total_paper = 3;
                        code = new string[] { " ", " ", "EC8811" };
                        Name = new string[] { "Professional Elective-IV\t", "Professional Elective-V", "Project Work" };
                        credits = new string[] { "3", "3", "10" };
                        break;
                }
                break;
            // EEE list. Its semester 3 has eight courses, while most other branches list nine for
            // that semester.
            case "EEE":
                switch (ManagerScript.sem)
                {
                    case 1:
                        Total_paper = 8;
                        code = new string[] { "HS8151", "MA8151", "PH8151", "CY8151", "GE8151", "GE8152", "GE8161", "BS8161" };
                        Name = new string[] { "Communicative English", "Engineering Mathematics – I", "Engineering Physics", "\tEngineering Chemistry", "Problem Solving and Python Programming", "Engineering Graphics", "Problem Solving and Python Programming Laboratory", "Physics and Chemistry Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 2:
                        Total_paper = 8;
                        code = new string[] { "HS8251", "MA8251", "PH8253", "BE8252", "EE8251", "GE8291", "GE8261", "EE8261" };
                        Name = new string[] { "Technical English", "Engineering Mathematics – II", "Physics for Electronics Engineering", "Basic Civil and Mechanical Engineering", "Circuit Theory", "Environmental Science and Engineering\t", "Engineering Practices Laboratory", "Electric Circuits Laboratory" };
                        credits = new string[] { "4", "4", "3", "4", "3", "3", "2", "2" };
                        break;
                    case 3:
                        Total_paper = 8;
                        code = new string[] { "MA8353", "EE8351", "EE8391", "EE8301", "EC8353", "ME8792", "EC8311", "EE8311" };
                        Name = new string[] { "Transforms and Partial Differential Equations", "Digital Logic Circuits", "Electromagnetic Theory", "Electrical Machines – I", "Electron Devices and Circuits", "Power Plant Engineering", "Electronics Laboratory", "Electrical Machines Laboratory – I" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 4:
                        Total_paper = 9;
                        code = new string[] { "MA8491", "EE8401", "EE8402", "EE8403", "EE8451", "IC8451", "EE8411", "EE8461", "EE8412" };
                        Name = new string[] { "Numerical Methods", "Electrical Machines – II", "Transmission and Distribution", "Measurements and  Instrumentation", "Linear Integrated Circuits and Applications", "Control Systems", "Electrical Machines    Laboratory – II", "Linear and Digital Integrated Circuits Laboratory", "Technical Seminar" };
                        credits = new string[] { "4", "3", "3", "3", "3", "4", "2", "2", "1" };
                        break;
                    case 5:
                        Total_paper = 9;
                        // Credits follow titles by position, not by size: the 1-credit course sits
                        // at index 7 and is followed by a 2-credit one.
                        code = new string[] { "EE8501", "EE8551", "EE8552", "EE8591", "CS8392", "", "EE8511", "HS8581", "CS8383" };
                        Name = new string[] { "Power System\tAnalysis", "Microprocessors and Microcontrollers", "Power Electronics", "Digital Signal Processing", "Object Oriented Programming", "Open Elective-I", "Control and Instrumentation Laboratory", "Professional Communication", "Object Oriented\tProgramming\tLaboratory" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "1", "2" };
                        break;
                    case 6:
                        Total_paper = 8;
                        // Two elective slots at positions 3 and 4, both with empty codes and 3
                        // credits.
                        code = new string[] { "EE8601", "EE8602", "EE8691", "", "", "EE8661", "EE8681", "EE8611" };
                        Name = new string[] { "Solid State Drives", "Protection and Switchgear", "Embedded Systems", "Professional Elective-I", "Professional Elective-II", "Power Electronics and Drives Laboratory", "Microprocessors and Microcontrollers Laboratory", "Mini Project" };
                        credits = new string[] { "3", "3", "3", "3", "3", "2", "2", "2" };
                        break;
                    case 7:
                        Total_paper = 8;
                        code = new string[] { "EE8701", "EE8702", "EE8703", "", "", "", "EE8711", "EE8712" };
                        Name = new string[] { "High Voltage Engineering", "Power System Operation and Control", "Renewable Energy\tSystems", "Open Elective-II", "Professional Elective-III", "Professional Elective-IV", "Power System Simulation Laboratory", "Renewable Energy Systems Laboratory" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 8:
                        Total_paper = 3;
                        // Empty-string codes here, where other branches use single spaces; both
                        // display as blank.
                        code = new string[] { "", "", "EE8811" };
                        Name = new string[] { "Professional Elective-V\t", "Professional Elective-VI", "Project Work" };
                        credits = new string[] { "3", "3", "10" };
                        break;
                }
                break;
            // EI list. Its semester 2 matches EEE's course codes and credits.
            case "EI":
                switch (ManagerScript.sem)
                {
                    case 1:
                        Total_paper = 8;
                        code = new string[] { "HS8151", "MA8151", "PH8151", "CY8151", "GE8151", "GE8152", "GE8161", "BS8161" };
                        Name = new string[] { "Communicative English", "Engineering Mathematics – I", "Engineering Physics", "Engineering Chemistry", "Problem Solving and Python Programming", "Engineering Graphics", "Problem Solving and Python Programming Laboratory", "Physics and Chemistry Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 2:
                        Total_paper = 8;
                        code = new string[] { "HS8251", "MA8251", "PH8253", "BE8252", "EE8251", "GE8291", "GE8261", "EE8261" };
                        Name = new string[] { "Technical English", "Engineering Mathematics – II", "Physics for Electronics Engineering", "Basic Civil and Mechanical  Engineering", "Circuit Theory", "Environmental Science and Engineering", "Engineering Practices Laboratory", "Electric Circuits Laboratory" };
                        credits = new string[] { "4", "4", "3", "4", "3", "3", "2", "2" };
                        break;
                    case 3:
                        Total_paper = 8;
                        code = new string[] { "MA8353", "EC8353", "EE8351", "EI8351", "EI8352", "CS8392", "EI8361", "CS8383" };
                        Name = new string[] { "Transforms and Partial Differential Equations", "Electron Devices and Circuits", "Digital Logic Circuits", "Electrical Measurements", "Transducers Engineering", "Object Oriented Programming", "Measurements and Transducers Laboratory", "Object Oriented Programming Laboratory" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 4:
                        Total_paper = 8;
                        code = new string[] { "MA8491", "EI8451", "EI8452", "EE8451", "IC8451", "EC8395", "EI8461", "EE8461" };
                        Name = new string[] { "Numerical Methods", "Electrical Machines", "Industrial Instrumentation – I", "Integrated Linear Circuits and Applications", "Control Systems", "Communication Engineering", "Devices and Machines Laboratory", "Linear and Digital Integrated Circuits Laboratory" };
                        credits = new string[] { "4", "3", "3", "3", "4", "3", "2", "2" };
                        break;
                    case 5:
                        Total_paper = 8;
                        // Eight courses, with the open elective slot at position 5.
                        code = new string[] { "EI8551", "EI8552", "EI8553", "EE8551", "EE8591", "", "EI8561", "EE8681" };
                        Name = new string[] { "Analytical Instruments", "Industrial Instrumentation – II", "Process Control", "Microprocessors and Microcontrollers", "Digital Signal Processing", "Open Elective-I", "Industrial Instrumentation Laboratory", "Microprocessors and Microcontrollers Laboratory" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 6:
                        Total_paper = 9;
                        code = new string[] { "EI8651", "EI8691", "CS8391", "EI8692", "", "", "CS8381", "EI8661", "HS8581" };
                        Name = new string[] { "Logic and Distributed Control System", "Computer Control of Processes", "Data Structures", "Electronic Instrumentation", "Professional Elective-I", "Professional Elective-II", "Data Structures Laboratory", "Process Control Laboratory", "Professional Communication" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 7:
                        Total_paper = 8;
                        code = new string[] { "EI8751", "EE8691", "EC8093", "", "", "", "EI8761", "EI8762" };
                        Name = new string[] { "Industrial Data Networks", "Embedded Systems", "Digital Image Processing", "Professional Elective-III", "Professional Elective-IV", "Open Elective-II", "Industrial Automation Laboratory", "Instrumentation System Design Laboratory" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 8:
                        Total_paper = 3;
                        // Codes of a single space for the two elective slots, followed by the
                        // 10-credit project.
                        code = new string[] { " ", " ", "EI8811" };
                        Name = new string[] { "Professional Elective-IV\t", "Professional Elective-V", "Project Work" };
                        credits = new string[] { "3", "3", "10" };
                        break;
                }
                break;
            // IT list. Its semester 1 differs from the others only in the spacing around one
            // title's dash.
            case "IT":
                switch (ManagerScript.sem)
                {
                    case 1:
                        Total_paper = 8;
                        code = new string[] { "HS8151", "MA8151", "PH8151", "CY8151", "GE8151", "GE8152", "GE8161", "BS8161" };
                        Name = new string[] { "Communicative English", "Engineering Mathematics-I", "Engineering Physics", "Engineering Chemistry", "Problem Solving and Python Programming", "Engineering Graphics", "Problem Solving and Python Programming Laboratory", "Physics and Chemistry Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 2:
                        // Nine second-semester courses here, against eight in the other branches;
                        // the credits sum to 25.
                        Total_paper = 9;
                        code = new string[] { "HS8251", "MA8251", "PH8252", "BE8255", "IT8201", "CS8251", "GE8261", "CS8261", "IT8211" };
                        Name = new string[] { "Technical English", "Engineering Mathematics - II", "Physics for Information Science", "Basic Electrical, Electronics and Measurement Engineering", "Information Technology Essentials", "Programming in C", "Engineering Practices Laboratory", "C Programming Laboratory", "Information Technology Essentials Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 3:
                        Total_paper = 9;
                        code = new string[] { "MA8351", "CS8351", "CS8391", "CS8392", "EC8394", "CS8381", "CS8383", "CS8382", "HS8381" };
                        Name = new string[] { "Discrete Mathematics", "Digital Principles and System Design", "Data Structures", "Object Oriented Programming", "Analog and Digital Communication", "Data Structures Laboratory", "Object Oriented Programming Laboratory", "Digital Systems Laboratory", "Interpersonal Skills / Listening & Speaking" };
                        credits = new string[] { "4", "4", "3", "3", "3", "2", "2", "2", "1" };
                        break;
                    case 4:
                        Total_paper = 9;
                        code = new string[] { "MA8391", "CS8491", "CS8492", "CS8451", "CS8493", "GE8291", "CS8481", "CS8461", "HS8461" };
                        Name = new string[] { "Probability and Statistics", "Computer Architecture", "Database Management Systems", "Design and Analysis of Algorithms", "Operating Systems", "Environmental Science and Engineering", "Database Management Systems Laboratory", "Operating Systems Laboratory", "Advanced Reading and Writing" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 5:
                        Total_paper = 9;
                        code = new string[] { "MA8551", "CS8591", "EC8691", "IT8501", "CS8494", "", "EC8681", "CS8581", "IT8511" };
                        Name = new string[] { "Algebra and Number Theory", "Computer Networks", "Microprocessors and\tMicrocontrollers", "Web Technology", "Software Engineering", "Open Elective- I", "Microprocessors and Microcontrollers Laboratory", "Networks Laboratory", "Web Technology Laboratory" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2", "2" };
                        break;
                    case 6:
                        Total_paper = 10;
                        // One code begins with a tab, which is shown in the label as written.
                        code = new string[] { "IT8601", "CS8592", "IT8602", "CS8091", "\tCS8092", "", "CS8662", "CS8582", "IT8611", "HS8581" };
                        Name = new string[] { "Computational Intelligence", "Object Oriented Analysis and Design", "Mobile Communication", "Big Data Analytics", "Computer Graphics and Multimedia", "Professional Elective-I", "Mobile Application\tDevelopment Laboratory", "Object Oriented Analysis and Design Laboratory", "Mini Project", "Professional Communication" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2", "1", "1" };
                        break;
                    case 7:
                        Total_paper = 8;
                        code = new string[] { "MG8591", "CS8792", "CS8791", "", "", "", "IT8711", "IT8761" };
                        Name = new string[] { "Principles of Management", "Cryptography and Network Security", "Cloud Computing", "Open Elective- II", "Professional Elective-II", "Professional Elective-III", "FOSS and Cloud Computing Laboratory", "Security Laboratory" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 8:
                        Total_paper = 3;
                        // Elective codes here are empty strings rather than spaces.
                        code = new string[] { "", "", "IT8811" };
                        Name = new string[] { "Professional Elective-IV", "Professional Elective-V", "Project Work" };
                        credits = new string[] { "3", "3", "10" };
                        break;
                }
                break;
            // Mechanical list. Its semester 3 credits begin with three 4-credit courses:
            // 4+4+4+3+3+2+2+2+1 = 25.
            case "Mechanical":
                switch (ManagerScript.sem)
                {
                    case 1:
                        Total_paper = 8;
                        code = new string[] { "HS8151", "MA8151", "PH8151", "CY8151", "GE8151", "GE8152", "GE8161", "BS8161" };
                        Name = new string[] { "Communicative English", "Engineering Mathematics – I", "Engineering Physics", "\tEngineering Chemistry", "Problem Solving and Python Programming", "Engineering Graphics", "Problem Solving and Python Programming Laboratory", "Physics and Chemistry Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 2:
                        Total_paper = 8;
                        code = new string[] { "HS8251", "MA8251", "PH8251", "BE8253", "GE8291", "GE8292", "GE8261", "BE8261" };
                        Name = new string[] { "Technical English", "Engineering Mathematics – II", "Materials Science", "Basic Electrical, Electronics and Instrumentation Engineering", "Environmental Science and Engineering", "Engineering  Mechanics", "Engineering Practices Laboratory", "Basic Electrical, Electronics and Instrumentation Engineering Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 3:
                        Total_paper = 9;
                        code = new string[] { "MA8353", "ME8391", "CE8394", "ME8351", "EE8353", "ME8361", "ME8381", "EE8361", "HS8381" };
                        Name = new string[] { "Transforms and Partial Differential Equations", "Engineering Thermodynamics", "Fluid Mechanics and Machinery", "Manufacturing Technology – I", "Electrical Drives and Controls", "Manufacturing Technology Laboratory – I", "Computer Aided Machine Drawing", "Electrical Engineering Laboratory", "Interpersonal  Skills  /  Listening  & Speaking" };
                        credits = new string[] { "4", "4", "4", "3", "3", "2", "2", "2", "1" };
                        break;
                    case 4:
                        Total_paper = 9;
                        code = new string[] { "MA8452", "ME8492", "ME8451", "ME8491", "CE8395", "ME8493", "ME8462", "CE8381", "HS8461" };
                        Name = new string[] { "Statistics and Numerical Methods", "Kinematics of Machinery", "Manufacturing Technology – II", "Engineering Metallurgy", "Strength of Materials for Mechanical Engineers", "Thermal Engineering- I", "Manufacturing Technology Laboratory – II", "Strength of Materials and Fluid Mechanics and  Machinery Laboratory", "Advanced Reading and Writing" };
                        credits = new string[] { "4", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 5:
                        Total_paper = 8;
                        // Eight courses, with only one elective slot, at index 4.
                        code = new string[] { "ME8595", "ME8593", "ME8501", "ME8594", "", "ME8511", "ME8512", "ME8513" };
                        Name = new string[] { "Thermal Engineering- II", "Design of Machine Elements", "Metrology and Measurements", "Dynamics of Machines", "Open Elective-I", "Kinematics and Dynamics Laboratory", "Thermal Engineering Laboratory", "Metrology and Measurements Laboratory" };
                        credits = new string[] { "3", "3", "3", "4", "3", "2", "2", "2" };
                        break;
                    case 6:
                        Total_paper = 9;
                        code = new string[] { "ME8651", "ME8691", "ME8693", "ME8692", "ME8694", "", "ME8681", "ME8682", "HS8581" };
                        Name = new string[] { "Design of Transmission Systems", "Computer Aided Design and Manufacturing", "Heat and Mass Transfer", "Finite Element Analysis", "Hydraulics and Pneumatics", "Professional Elective – I", "CAD / CAM Laboratory", "Design and Fabrication Project", "Professional Communication" };
                        credits = new string[] { "3", "3", "4", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 7:
                        Total_paper = 9;
                        code = new string[] { "ME8792", "ME8793", "ME8791", "", "", "", "ME8711", "ME8781", "ME8712" };
                        Name = new string[] { "Power Plant Engineering", "Process Planning and Cost Estimation", "Mechatronics", "Open Elective – II", "Professional Elective – II", "Professional Elective – III", "Simulation and Analysis Laboratory", "Mechatronics Laboratory", "Technical Seminar" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 8:
                        Total_paper = 3;
                        // The first entry is a regular course with a code rather than an elective
                        // slot; the credits are still 3, 3 and 10.
                        code = new string[] { "MG8591", "", "ME8811" };
                        Name = new string[] { "Principles of Management", "Professional Elective– IV", "Project Work" };
                        credits = new string[] { "3", "3", "10" };
                        break;
                }
                break;
            // Biotechnology list. Several titles and codes carry leading or trailing tabs, which
            // the labels show unchanged.
            case "Biotechnology":
                switch (ManagerScript.sem)
                {
                    case 1:
                        Total_paper = 8;
                        code = new string[] { "HS8151", "MA8151", "PH8151", "CY8151", "GE8151", "GE8152", "GE8161", "BS8161" };
                        Name = new string[] { "Communicative English", "Engineering Mathematics – I", "Engineering Physics", "\tEngineering Chemistry", "Problem Solving and Python Programming", "Engineering Graphics", "Problem Solving and Python Programming  Laboratory", "\tPhysics and Chemistry Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "4", "2", "2" };
                        break;
                    case 2:
                        Total_paper = 8;
                        code = new string[] { "HS8251", "MA8251", "PH8254", "BE8252", "BT8291", "BT8251", "GE8261", "BT8261" };
                        Name = new string[] { "Technical English", "Engineering Mathematics – II", "Physics of Materials", "Basic Civil and Mechanical Engineering\t", "Microbiology\t", "Biochemistry", "Engineering Practices Laboratory", "Biochemistry Laboratory" };
                        credits = new string[] { "4", "4", "3", "4", "3", "3", "2", "2" };
                        break;
                    case 3:
                        Total_paper = 9;
                        code = new string[] { "MA8353", "BT8301", "BT8302", "BT8303\t", "BT8304", "BT8305", "BT8361", "BT8311", "HS8381" };
                        Name = new string[] { "Transforms and Partial Differential Equations", "Stoichiometry", "Applied Thermodynamics for Biotechnologists", "Basic Industrial Biotechnology", "Bioorganic Chemistry", "Cell Biology", "Microbiology Laboratory", "Cell Biology Laboratory", "Interpersonal Skills/Listening and Speaking" };
                        credits = new string[] { "4", "4", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 4:
                        Total_paper = 9;
                        code = new string[] { "MA8391", "BT8401", "BT8402", "BT8403\t", "BT8404", "GE8291", "BT8411", "BT8412", "HS8461" };
                        Name = new string[] { "Probability and Statistics", "Fluid Mechanics and Heat Transfer Operations", "Molecular Biology", "Enzyme Technology and Bio- transformations", "Bioprocess Principles", "Environmental Science and Engineering", "Chemical Engineering Laboratory for Biotechnologists\t", "Molecular Biology Laboratory", "Advanced Reading and Writing" };
                        credits = new string[] { "4", "4", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 5:
                        Total_paper = 9;
                        code = new string[] { "BT8501", "BT8591", "BT8502", "BT8503", "", "", "BT8511", "BT8512\t", "HS8581" };
                        Name = new string[] { "Mass Transfer Operations", "Bioprocess Engineering", "Analytical Methods and Instrumentation", "Protein Engineering", "Professional Elective I", "Open Elective I*", "Bioprocess Laboratory I", "Analytical Methods and Instrumentation Laboratory", "Professional Communication" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2", "1" };
                        break;
                    case 6:
                        Total_paper = 8;
                        // Three elective slots at positions 3 to 5, all with empty codes and 3
                        // credits.
                        code = new string[] { "BT8651", "BT8601", "BT8691", "", "", "", "BT8611", "BT8612" };
                        Name = new string[] { "Bioinformatics", "Genetic Engineering", "Applied Chemical Reaction Engineering", "Professional Elective II", "Professional Elective III", "Professional Elective IV", "Bioprocess Laboratory II", "Genetic Engineering Laboratory" };
                        credits = new string[] { "4", "4", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 7:
                        Total_paper = 8;
                        code = new string[] { "GE8077", "BT8751", "BT8791", "", "", "", "BT8711", "BT8712" };
                        Name = new string[] { "Total Quality Management", "Downstream Processing", "Immunology", "Professional Elective V", "Professional Elective VI", "Open Elective II *", "Downstream Processing Laboratory", "Immunology Laboratory" };
                        credits = new string[] { "3", "3", "3", "3", "3", "3", "2", "2" };
                        break;
                    case 8:
                        // A single 10-credit course, so the result equals that course's grade
                        // points. Pick 1 gives 90 / 10 = 9, and PopulateList hides rows 1 to 9.
                        Total_paper = 1;
                        code = new string[] { "BT8811" };
                        Name = new string[] { "Project Work" };
                        credits = new string[] { "10" };
                        break;
                }
                break;
        }
    }
}
