/*
 * Computes a credit-weighted CGPA from up to eight semester GPA boxes, using per-semester credit
 * weights chosen by ManagerScript.Branch. CalculateCGPA reads the boxes in order and rejects
 * values outside 0–10. It also checks that no semester is skipped before a filled one. It then
 * writes the box texts and result into the static CGPA_Data and CGPA_Text and asks the manager to
 * save and show a toast. FillData copies those statics back into the boxes, and Intialize resets
 * them to blanks and "CGPA = 0.00".
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CGPA : MonoBehaviour
{
    public static string[] CGPA_Data = new string[8];
    public GameObject Manager;
    public InputField[] gpa;    // takes input GPAs
    private float Total_CGPA;
    private float Total_Credits;
    private int[] Credits_List;
    public Text cgpa;           // To display Cgpa
    private string Toast_String;
    public static string CGPA_Text;


    // Start is called before the first frame update
    void Start()
    {
        CalculateCredits();     // calculate the credits    
    }

    public void FillData(){
        for(int i=0 ; i<8 ; i++){
            gpa[i].text = CGPA_Data[i];
        }
        cgpa.text = CGPA_Text;
    }

    public void CalculateCGPA(){
        int i;
        double cgpa_display=0;
        CalculateCredits();     // the branch may have been saved anew since Start
        Total_CGPA = 0;         // a press that threw on non-numeric text left its partial sums
        Total_Credits = 0;
        // Summing stops at the first empty box, so i ends as the count of leading filled
        // semesters.
        for(i=0 ; i<8 && gpa[i].text!="" ; i++)
        {
            string Textnum = gpa[i].text;
            // float.Parse throws on non-numeric text, so the rest of the method does not run.
            float num = float.Parse(Textnum);
            if(num > 10){           // above 10
                Toast_String = "Dude Your GPA cannot be greater than 10 ";
                Manager.GetComponent<ManagerScript>().Toast(Toast_String);
                // Totals are fields that persist across calls; each press zeroes them on entry and exit.
                Total_CGPA = 0;
                Total_Credits = 0;
                return;
            }
            if(num < 0){            // less than 0
                Toast_String = "Dude Your GPA cannot be less than 0 ";
                Manager.GetComponent<ManagerScript>().Toast(Toast_String);
                Total_CGPA = 0;
                Total_Credits = 0;
                return;
            }
            // Each GPA is weighted by its semester credits; for CSE with 8 then 9, the sums become
            // 25*8+25*9 = 425 and 50.
            Total_CGPA += Credits_List[i]*num;
            Total_Credits += Credits_List[i];
            CGPA_Data[i] = Textnum;
        }
        for(int k=i ; k<8 ; k++){
            if(gpa[k].text == "") CGPA_Data[k] = "";    // a cleared box drops its stored GPA
        }
        if(i==0){               // ask to input        
            Toast_String = "Dude Enter atleast one GPA";
            cgpa_display = 0;
        }
        else{
            List<int> list = new List<int>();   // the places for which there is no gpa
            string st = "";
            // Blanks after the first one gather in list and are reported only once a filled box
            // follows them. Trailing blanks are therefore allowed, while Sem 3 empty with Sem 4
            // filled names Sem 3.
            for(  ; i<8 ; i++){         
                if(gpa[i].text != "") {
                    foreach(int j in list){
                        st += " Sem " + j; 
                    }
                list = new List<int>();
                }
                else list.Add(i+1);
            }
            if(st != ""){               // ask to input
                Toast_String = "Dude Enter GPA for" + st;
            }
            else{               // calculate cgpa
            // Continuing the CSE example, 425/50 gives 8.5, shown as "CGPA = 8.5" because the
            // double is not padded to two decimals.
            cgpa_display = System.Math.Round(Total_CGPA/Total_Credits,2);
            Toast_String = "Saved Successfully";
            }
        }
        cgpa.text = "CGPA = " + cgpa_display;
        CGPA_Text = "CGPA = " + cgpa_display;
        // Saving happens even when the toast asks for missing GPAs, in which case the stored text
        // reads "CGPA = 0".
        Manager.GetComponent<ManagerScript>().SaveData();
        Manager.GetComponent<ManagerScript>().Toast(Toast_String);
        Total_CGPA = 0;
        Total_Credits = 0;
    }

    public void Intialize(){
        for(int i=0 ; i<8 ; i++){
            CGPA_Data[i] = "";
        }
        CGPA_Text = "CGPA = 0.00";
    }


    /// <summary>
    /// Picks the eight semester credit counts for the current branch; a branch matching no case
    /// keeps whatever array was set before.
    /// </summary>
    private void CalculateCredits(){
        string branch = ManagerScript.Branch;
        switch(branch){
            case "Biotechnology" :
                Credits_List = new int[] {25,25,25,25,23,24,22,10};
                break;
            case "Civil" :
                Credits_List = new int[] {25,25,24,24,25,24,20,16};
                break;
            case "CSE" :
                Credits_List = new int[] {25,25,25,24,25,23,22,16};
                break;
            case "ECE" :
                Credits_List = new int[] {25,25,25,24,25,23,22,16};
                break;
            case "EEE" :
                Credits_List = new int[] {25,25,23,25,23,21,22,16};
                break;
            case "EI" :
                Credits_List = new int[] {25,25,23,24,22,23,22,16};
                break;
            case "IT" :
                Credits_List = new int[] {25,25,24,24,25,24,22,16};
                break;
            case "Mechanical" :
                Credits_List = new int[] {25,25,25,24,22,24,23,16};
                break;
        }
    }
}
