// Does the engine's part and no more: builds the scene objects the engine would load, with the
// public fields the scene sets, then runs frames. Standard input stands in for touch:
//   click <name>   clicks the Button of that name under the newest open view that has one, else
//                  anywhere in the scene
//   frames <n>     runs n frames
//   show           prints the open views and their texts
//   quit           ends (so does the end of input)
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        // Building the scene and then running one frame gives each built component its Start
        // before the first command is read.
        BuildScene();
        EngineLoop.Frame();
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            Console.Write(Command(line));
        }
    }

    public static void BuildScene()
    {
        new GameObject("Game").AddComponent<Game>();
        new GameObject("AiMgr").AddComponent<AiMgr>();

        UI_manager ui = new GameObject("UI_manager").AddComponent<UI_manager>();
        ui.canvas = new GameObject("Canvas");
        ui.OneCanvas = Child(ui.canvas.transform, "OneCanvas");
        ui.TwoCanvas = Child(ui.canvas.transform, "TwoCanvas");
        ui.ThreeCanvas = Child(ui.canvas.transform, "ThreeCanvas");
        ui.UICamera = new GameObject("UICamera").AddComponent<Camera>();
        ui.FreeViewBox = new GameObject("FreeViewBox").transform;
        // Each floor box gets four Points at the corners of a 20 by 20 square, raised 5 per floor:
        // Floor1's corners lie at height 0 and Floor2's at 5, for example (-10, 5, -10).
        for (int floor = 0; floor < 2; floor++)
        {
            Transform box = Child(ui.FreeViewBox, "Floor" + (floor + 1));
            foreach (Vector3 corner in new[] { new Vector3(-10, 0, -10), new Vector3(10, 0, -10), new Vector3(10, 0, 10), new Vector3(-10, 0, 10) })
            {
                Child(box, "Point").position = corner + new Vector3(0, floor * 5, 0);
            }
        }

        LoadingUI_UICtrl loading = new GameObject("LoadingUI").AddComponent<LoadingUI_UICtrl>();
        loading.Slider_Progress = View<Slider>(loading, "Slider_Progress");
        loading.Txt_Progress = View<Text>(loading, "Txt_Progress");
        loading.Txt_StartGame = View<Text>(loading, "Txt_StartGame");
        loading.Txt_Tips = View<Text>(loading, "Txt_Tips");
        loading.Img_Logo = View<Image>(loading, "Img_Logo");
        loading.Img_LittleMan = View<Image>(loading, "Img_LittleMan");
        loading.Btn_Begin = View<Button>(loading, "Btn_Begin");
        loading.Btn_Anim = View<Button>(loading, "Btn_Anim");
        loading.Emp_Loading = Child(loading.transform, "Emp_Loading");

        GameObject role = new GameObject("Role");
        role.AddComponent<NavMeshAgent>();
        // The agent is added before Role so that GetComponent finds it; in the other order nav
        // would be null.
        role.AddComponent<Role>().nav = role.GetComponent<NavMeshAgent>();

        GameObject roleCamera = new GameObject("RoleCamera");
        roleCamera.AddComponent<Camera>();
        roleCamera.AddComponent<RoleCamera>();

        MapMgr map = new GameObject("MapMgr").AddComponent<MapMgr>();
        // Both lists hold one entry per floor box, and PostList's heights, 0 and 5, match the
        // heights of the two floors built above.
        map.PostList = new List<Vector3> { new Vector3(0, 0, 0), new Vector3(0, 5, 0) };
        map.ArgList = new List<Vector3> { new Vector3(0, 0, 0), new Vector3(0, 90, 0) };
    }

    /// <summary>Runs one line of input and returns what it prints.</summary>
    public static string Command(string line)
    {
        // Splitting into at most two parts keeps a button name with spaces in one piece: "click
        // Btn A" gives "click" and "Btn A".
        string[] words = line.Trim().Split(' ', 2);
        switch (words[0])
        {
            case "click":
                List<UI_ctrl> views = UnitySingleton<UI_manager>.Instance.GetOpenViews();
                // With the list reversed, the last-listed open view is searched first, and
                // scene-wide buttons come after every open view, so a name shared by several
                // buttons picks the one in the last-listed view.
                views.Reverse();
                Button button = views.SelectMany(v => v.GetComponentsInChildren<Button>())
                    .Concat(UnityEngine.Object.FindObjectsOfType<Button>()).FirstOrDefault(b => b.name == words[1]);
                if (button == null)
                {
                    return "no button " + words[1] + "\n";
                }
                button.onClick.Invoke();
                // A frame runs after the click so that objects it created get Start and tweens it
                // started move one step before the next line is read.
                EngineLoop.Frame();
                return "";
            case "frames":
                EngineLoop.Frames(int.Parse(words[1]));
                return "";
            case "show":
                string shown = "";
                foreach (UI_ctrl view in UnitySingleton<UI_manager>.Instance.GetOpenViews())
                {
                    shown += view.name + "\n";
                    // Texts left empty are skipped, so a view with none prints only its name.
                    foreach (Text text in view.GetComponentsInChildren<Text>().Where(t => t.text != ""))
                    {
                        shown += "  " + text.name + ": " + text.text + "\n";
                    }
                }
                return shown;
            default:
                // A blank line also lands here, because its first word is the empty string.
                return "unknown: " + line + "\n";
        }
    }

    static Transform Child(Transform parent, string name)
    {
        Transform child = new GameObject(name).transform;
        child.SetParent(parent, false);
        return child;
    }

    /// <summary>
    /// The component sits on a child named after the field it fills, which matches how
    /// UI_ctrl.InitComponent looks views up by field name.
    /// </summary>
    static T View<T>(Component owner, string name) where T : Component
    {
        return Child(owner.transform, name).gameObject.AddComponent<T>();
    }
}
