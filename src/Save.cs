/*
 * Stores and restores the app's state as one binary file, User.data, under
 * Application.persistentDataPath. save builds a User snapshot from a ManagerScript and the GPA and
 * CGPA statics, and FileMode.Create overwrites any earlier file. load returns null when the file
 * is absent. Otherwise it deserializes the file through a binder that admits only the types that
 * User's fields use.
 */
using System;
using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public static class Save {
    #region Save Load

    public static void save(ManagerScript user) {
        BinaryFormatter formatter = new BinaryFormatter();
        FileStream stream = new FileStream(Application.persistentDataPath + "/User.data", FileMode.Create);
        User data = new User(user);
        formatter.Serialize(stream, data);
        stream.Close();
    }

    public static User load() {
        string Path = Application.persistentDataPath + "/User.data";
        if (File.Exists(Path)) {
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new UserDataBinder();
            FileStream stream = new FileStream(Path, FileMode.Open);
            User data = formatter.Deserialize(stream) as User;
            stream.Close();
            return data;
        }
        return null;
    }
    #endregion

    private sealed class UserDataBinder : SerializationBinder {
        public override Type BindToType(string assemblyName, string typeName) {
            // Only the type name is compared and assemblyName is ignored; a name outside these
            // four throws and aborts the whole load.
            if (typeName == typeof(User).FullName) return typeof(User);
            if (typeName == typeof(string).FullName) return typeof(string);
            if (typeName == typeof(string[]).FullName) return typeof(string[]);
            if (typeName == typeof(int[,]).FullName) return typeof(int[,]);
            throw new SerializationException("Unexpected type in save data: " + typeName);
        }
    }
}
/// <summary>
/// Its fields match what LoadButton copies back; the string, string[] and int[,] fields are exactly
/// the types the binder in Save accepts.
/// </summary>
[System.Serializable]

public class User {
    public string[] GPA_List;
    public string[] GPA_Text;
    public int[,] Grade_List;
    public string branch;
    public string CGPA_Text;
    public int No_of_Save;
    public User(ManagerScript user) {
        branch = user.branch;
        GPA_Text = GPA.GPA_Text;
        CGPA_Text = CGPA.CGPA_Text;
        Grade_List = GPA.GradeData;
        GPA_List = CGPA.CGPA_Data;
        No_of_Save = user.no_of_Save;
    }
}
