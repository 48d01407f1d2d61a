/*
 * Builds each of the four scenes in code when Engine loads it; Register fixes the build indices. A
 * builder places marker objects and adds components by name through Get and Add, which reuse
 * whatever already exists, and sets fields whose values differ from their names. Wire then fills
 * every other empty public field, and Hide deactivates what starts hidden. Building runs while
 * Engine skips Awake, and afterwards only active objects are awoken, so hidden objects keep their
 * scripts unawoken.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SWS;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's four scenes in build order. Unity scenes are not files here: each builder makes the
/// scene's objects, writes out what differs from wiring by name, wires the rest and hides what the
/// scene starts hidden.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Registration order is the build index: Main Menu 0, Gameplay 1, SCene2 2, Levelselection 3.
    /// Loading a scene by name needs these exact spellings.
    /// </summary>
    public static void Register()
    {
        Engine.RegisterScene("Main Menu", MainMenu);
        Engine.RegisterScene("Gameplay", Gameplay);
        Engine.RegisterScene("SCene2", Scene2);
        Engine.RegisterScene("Levelselection", LevelSelection);
    }

    static void MainMenu()
    {
        Add<Menu>("Menu");
        Add<mainnewMenu>("mainnewMenu");
        Add<currency>("currency");
        Add<AudioSource>("gassound");
        Add<gassound>("gassound");
        // Each call of Levels makes a fresh array, so Tovehicle and LeveManager do not share level
        // objects.
        Add<Tovehicle>("Tovehicle").levels = Levels();
        Add<smat>("parentCAr");
        Add<Button>("BtnLeft");
        Add<Button>("BtnRight");
        Add<SoomlaEvents>("SoomlaEvents").purchaseIDs = new[] { "wedding", "party", "remove_ads" };
        Add<UnlockItems>("UnlockItems");
        Wire();
        Hide("imageCar2", "suvimage", "Loading");
    }

    static void Gameplay()
    {
        // Markers sit 40 units apart along x: i = 1 gives x 40 and i = 17 gives x 680. Points lie
        // at z 100, player spots at z 0 and enemy spots at z 30.
        for (int i = 1; i <= 17; i++)
        {
            Get("point" + i).transform.position = new Vector3(40 * i, 0, 100);
            Get("playerpos" + i).transform.position = new Vector3(40 * i, 0, 0);
            Get("enemypos" + i).transform.position = new Vector3(40 * i, 0, 30);
        }
        CarAiscript ai = Add<CarAiscript>("CarAiscript");
        ai.totalPathsTOManager = new List<Pathmanager>();
        for (int route = 1; route <= 10; route++)
        {
            Pathmanager path = New<Pathmanager>();
            // Route r runs from point r to point r + 7. Route 1 goes from (40, 0, 100) to point8
            // at (320, 0, 100), and route 10 ends at point17, so seventeen points are needed.
            path.totalPaths = new List<GameObject> { Get("point" + route), Get("point" + (route + 7)) };
            ai.totalPathsTOManager.Add(path);
            GameObject enemy = Car("enemyCar" + route, "Untagged");
            Add<SmartAICar2_3>(enemy.name);
            Add<CarChase>(enemy.name);
            // GetField finds only public fields, so the script needs a public field enemy1 to
            // enemy10 or Set throws.
            Set(ai, "enemy" + route, enemy);
            Hide(enemy.name);
        }
        foreach (string vehicle in new[] { "van", "truck", "pickuptruck" })
        {
            Car(vehicle, "Player");
            Add<RCCCarControllerV2>(vehicle);
        }
        for (int i = 1; i <= 3; i++)
        {
            Add<Camera>("cam" + i);
            Add<CameraFilterPack_Blur_Focus>("cam" + i).enabled = false;
            Hide("cam" + i);
        }
        CustomController controller = Add<CustomController>("CustomController");
        // The fields Cam, Cam1 and Cam2 do not match the object names cam1 to cam3, so they are
        // set here; Wire leaves fields that are no longer null.
        controller.Cam = Get("cam1");
        controller.Cam1 = Get("cam2");
        controller.Cam2 = Get("cam3");
        Add<ATGameStart>("ATGameStart");
        Add<nitrous>("nitrous");
        Add<targetDistance>("targetDistance");
        Add<Camera>("MiniCam");
        Add<MiniCamZoom>("MiniCam");
        Add<WaypointSystem>("waypointscheck");
        Add<waypointscheck>("waypointscheck");
        Add<animationenable>("animationenable");
        Get("policeCar1").transform.position = new Vector3(500, 0, 500);
        Get("EnemyCar").transform.position = new Vector3(510, 0, 500);
        Add<PoliceLights>("PoliceLights");
        Add<policelights1>("light");
        Add<policelights2>("light");
        Add<LightsEffects>("light");

        // Trigger makes the object's collider a trigger, so Engine.Touch sends OnTriggerEnter
        // rather than OnCollisionEnter for contacts with it.
        Trigger<CrateToStar>("CrateToStar");
        Trigger<Target2>("Target2");
        Trigger<Collider1>("Collider1");
        Get("SecondTarget").transform.position = new Vector3(200, 0, 200);
        Add<SmoothFollow>("cam").enabled = false;
        Add<CarSmoothFollow>("cam");
        Trigger<JumpScripts>("JumpScripts");
        Trigger<particleStart>("particleStart").Player = Get("van");
        Get("End").transform.position = new Vector3(300, 5, 300);
        // Euler(0, 90, 0) turns End a quarter turn about y, so its forward becomes +x.
        Get("End").transform.rotation = Quaternion.Euler(0, 90, 0);
        Trigger<anm>("anm");
        Add<Rigidbody>("DestroyedObject");
        Add<TraficCone>("TraficCone");
        // Set here because Wire fills a GameObject field with the object of the field's own name,
        // which would be the DestroyedObject made above, not BentCone.
        Add<TraficBendCone>("TraficBendCone").DestroyedObject = Get("BentCone");
        Add<Rigidbody>("PedesTrains");
        Add<Peds>("Peds");
        Add<Powerup>("Powerup");
        Add<CoinRoatation>("CoinRoatation").coinSpeed = 1;
        Add<tyreScripts>("tyreScripts");
        Add<ScaleUpDown2>("ScaleUpDown2");
        Add<StartTime>("StartTime");
        Wire();
        // Hide comes after Wire, so any field Wire gave one of these names already points to the
        // very object now hidden.
        Hide("winDialog", "loseDialog", "pauseDialog", "Pause", "setting", "loading", "Anim", "ActionCamera",
            "TXt", "img1", "img2", "img3", "ready", "soundStart1", "soundStart2", "soundStart3", "soundReady", "soundGO",
            "map1", "map2", "map3", "distance", "nti1", "nti2", "nti3",
            "gas1", "break1", "break2", "left1", "right1");
    }

    static void Scene2()
    {
        string[] paths = { "path1", "path2nd", "path3", "path4", "path5", "path6", "path7", "path8", "path9", "path10" };
        for (int i = 1; i <= 10; i++)
        {
            // Route i starts at x = 100 i, and waypoint w lies 50 (w + 1) further along z: route 3
            // gets (300, 0, 50), (300, 0, 100) and (300, 0, 150).
            Vector3 start = new Vector3(100 * i, 0, 0);
            Get("pos" + i).transform.position = start;
            GameObject enemy = Car("enemyCar" + i, "Untagged");
            Add<splineMove>(enemy.name);
            Add<CarChase>(enemy.name);
            PathManager path = Add<PathManager>(paths[i - 1]);
            path.waypoints = new Transform[3];
            for (int w = 0; w < 3; w++)
            {
                // Waypoint objects are named after their path, such as path2ndpoint0.
                path.waypoints[w] = Get(path.name + "point" + w).transform;
                path.waypoints[w].position = start + new Vector3(0, 0, 50 * (w + 1));
            }
            Hide(enemy.name, "arrow" + i, path.name);
        }
        Car("Car", "Player");
        Add<PutOnTrack>("PutOnTrack");
        Add<TimeScript>("TimeScript");
        Add<EndChase>("EndChase");
        Wire();
    }

    static void LevelSelection()
    {
        Add<LeveManager>("LeveManager").levels = Levels();
        Wire();
    }

    /// <summary>
    /// Ten levels, positions Position1 to Position10, each with its clock.
    /// </summary>
    static LevelManager[] Levels()
    {
        // Level i gets the enum's value i and 60 + 30 i seconds: level 0 has 60 and level 9 has
        // 330.
        LevelManager[] levels = new LevelManager[10];
        for (int i = 0; i < levels.Length; i++)
        {
            levels[i] = New<LevelManager>();
            levels[i].position = (PlayerPosition)i;
            levels[i].Time = 60 + 30 * i;
        }
        return levels;
    }

    /// <summary>
    /// The scene object of that name, made on first use.
    /// </summary>
    static GameObject Get(string name)
    {
        GameObject found = Engine.Find(name);
        // A new GameObject joins Engine.objects at once, so the next Get of the same name finds it
        // instead of making another. With equal names, Find returns the first.
        return found ? found : new GameObject(name);
    }

    static T Add<T>(string name) where T : Component, new()
    {
        GameObject obj = Get(name);
        T component = obj.GetComponent<T>();
        // Reusing a present component keeps repeat calls from stacking copies. GetComponent also
        // matches a subclass of T.
        return component ? component : obj.AddComponent<T>();
    }

    static T Trigger<T>(string name) where T : Component, new()
    {
        Add<Collider>(name).isTrigger = true;
        return Add<T>(name);
    }

    static GameObject Car(string name, string tag)
    {
        GameObject car = Add<Rigidbody>(name).gameObject;
        car.tag = tag;
        return car;
    }

    /// <summary>
    /// A serialized class whose constructor is private, as Unity's serializer makes it.
    /// </summary>
    static T New<T>()
    {
        // Passing true lets Activator call a non-public constructor such as LevelManager's.
        return (T)Activator.CreateInstance(typeof(T), true);
    }

    static void Set(object script, string field, object value)
    {
        script.GetType().GetField(field).SetValue(script, value);
    }

    static void Hide(params string[] names)
    {
        foreach (string name in names)
        {
            // Hiding a name that does not exist yet makes that object, inactive.
            Get(name).SetActive(false);
        }
    }

    /// <summary>
    /// Gives every empty inspector field of the game's scripts the scene object of the field's name:
    /// the object, a component on it, or a material of that name; a field of a game script's type
    /// gets the scene's script of that type.
    /// </summary>
    static void Wire()
    {
        Assembly game = typeof(CustomController).Assembly;
        // Add is found by name, so Scenes must keep a single static non-public method called Add,
        // or GetMethod throws an ambiguity error.
        MethodInfo add = typeof(Scenes).GetMethod("Add", BindingFlags.Static | BindingFlags.NonPublic);
        // The copy matters because Get and Add inside the loop make new objects. Objects made
        // during wiring are not wired themselves in this pass.
        foreach (GameObject obj in Engine.objects.ToArray())
        {
            foreach (MonoBehaviour script in obj.GetComponents<MonoBehaviour>())
            {
                if (script.GetType().Assembly != game)
                {
                    continue;
                }
                foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    Type type = field.FieldType;
                    if (field.GetValue(script) != null)
                    {
                        continue;
                    }
                    if (type == typeof(GameObject))
                    {
                        field.SetValue(script, Get(field.Name));
                    }
                    else if (type == typeof(Material))
                    {
                        field.SetValue(script, new Material(field.Name));
                    }
                    else if (type.Assembly == game && type.IsSubclassOf(typeof(MonoBehaviour)))
                    {
                        // A field of a game script type gets the first such script in the scene,
                        // or stays null when there is none. Game scripts are never made by name.
                        field.SetValue(script, Find(type));
                    }
                    else if (type.IsSubclassOf(typeof(Component)))
                    {
                        // Any other component type is fetched or added on the object named after
                        // the field through Add. A Transform field, for example, gets that
                        // object's existing transform.
                        field.SetValue(script, add.MakeGenericMethod(type).Invoke(null, new object[] { field.Name }));
                    }
                }
            }
        }
    }

    static MonoBehaviour Find(Type type)
    {
        foreach (GameObject obj in Engine.objects)
        {
            foreach (MonoBehaviour script in obj.GetComponents<MonoBehaviour>())
            {
                if (type.IsInstanceOfType(script))
                {
                    return script;
                }
            }
        }
        return null;
    }
}
