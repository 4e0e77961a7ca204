/*
 * Keeps one result per mission for fifty missions in five groups of ten, shows those results on
 * menu buttons and medal images, and stores them as JSON. Awake reads the saved file into the
 * status fields, publishes the instance through the static rates field and arms a one-time
 * refresh. On the next Update, each group whose container object is active shows the medal of
 * every mission with a status above zero, picks its sprite and opens the following mission in that
 * group. After that, whenever other code sets missionWon and theReward and raises changesMade,
 * Update raises that one mission's medal and status without ever lowering them, opens the next
 * mission, writes every status back with Save and clears the flag. Status 0 means not yet
 * completed; the win handling writes 1, 2 or 3, and 2 and 3 map to the Silver and Gold sprites.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Runtime;

/// <summary>
/// Every Mission and MissionNAward reference below is used without a null check once its code path
/// runs, so each must be assigned in the inspector for any group that can be shown or won.
/// </summary>
public class RatingsScript : MonoBehaviour {
    /// <summary>
    /// Assigned in Awake only after Load has run, so code that reaches this component through rates
    /// finds the saved statuses already in place. A second instance running Awake would replace
    /// this reference with itself.
    /// </summary>
    public static RatingsScript rates;
    /// <summary>
    /// Mission buttons, ten per group in order: 1–10, 11–20, 21–30, 31–40 and 41–50. Each must
    /// carry an Image and a Button, and must have a Text on itself or on a child, because opening a
    /// mission swaps the sprite, enables the button and writes the mission number into that Text.
    /// </summary>
    public GameObject Mission1, Mission2, Mission3, Mission4, Mission5, Mission6, Mission7, Mission8, Mission9, Mission10;
    public GameObject Mission11, Mission12, Mission13, Mission14, Mission15, Mission16, Mission17, Mission18, Mission19, Mission20;
    public GameObject Mission21, Mission22, Mission23, Mission24, Mission25, Mission26, Mission27, Mission28, Mission29, Mission30;
    public GameObject Mission31, Mission32, Mission33, Mission34, Mission35, Mission36, Mission37, Mission38, Mission39, Mission40;
    public GameObject Mission41, Mission42, Mission43, Mission44, Mission45, Mission46, Mission47, Mission48, Mission49, Mission50;
    /// <summary>
    /// Medal objects, one per mission, switched on with SetActive(true) once that mission has any
    /// result. Each needs an Image: its sprite shows the result, and the win handling reads that
    /// sprite back to decide whether a new reward is an upgrade.
    /// </summary>
    public GameObject Mission1Award, Mission2Award, Mission3Award, Mission4Award, Mission5Award, Mission6Award, Mission7Award, Mission8Award, Mission9Award, Mission10Award;
    public GameObject Mission11Award, Mission12Award, Mission13Award, Mission14Award, Mission15Award, Mission16Award, Mission17Award, Mission18Award, Mission19Award, Mission20Award;
    public GameObject Mission21Award, Mission22Award, Mission23Award, Mission24Award, Mission25Award, Mission26Award, Mission27Award, Mission28Award, Mission29Award, Mission30Award;
    public GameObject Mission31Award, Mission32Award, Mission33Award, Mission34Award, Mission35Award, Mission36Award, Mission37Award, Mission38Award, Mission39Award, Mission40Award;
    public GameObject Mission41Award, Mission42Award, Mission43Award, Mission44Award, Mission45Award, Mission46Award, Mission47Award, Mission48Award, Mission49Award, Mission50Award;
    /// <summary>
    /// Silver and Gold are put on medals and also compared by reference in the win handling, so the
    /// same Sprite assets must be used in both places. unLocked through unLocked5 are the
    /// open-button sprites for groups one to five, in that order.
    /// </summary>
    public Sprite Bronze, Silver, Gold, unLocked, unLocked2, unLocked3, unLocked4, unLocked5;
    /// <summary>
    /// Raised by other code after a mission ends. Update handles it on the next frame, calls Save
    /// and lowers it again. It is checked after the load refresh in the same Update, so both can
    /// run on one frame.
    /// </summary>
    public bool changesMade;
    /// <summary>
    /// missionWon picks the mission block to run (1–50; any other value matches no block and only
    /// Save runs). theReward is read as 1, 2 or 3. Update resets theReward to 0 after handling but
    /// leaves missionWon alone, so callers must set both before raising changesMade.
    /// </summary>
    public int missionWon, theReward;
    /// <summary>
    /// True from Awake until the end of the first Update, so the refresh pass runs once. Setting it
    /// true again makes the pass run once more on the next frame and bring the buttons and medals
    /// in line with the status fields.
    /// </summary>
    public bool LoadtheSaves;

    /// <summary>
    /// Per-mission result. 0 or any negative value counts as not completed. Any value above 0
    /// counts as completed: 2 selects Silver, 3 selects Gold, and 1 (or any value above 3) shows
    /// the medal with the sprite it already has. Save and Load copy these fields one-to-one to and
    /// from m1save through m50save.
    /// </summary>
    public int mission1Status, mission2Status, mission3Status, mission4Status, mission5Status, mission6Status, mission7Status, mission8Status, mission9Status, mission10Status;
    public int mission11Status, mission12Status, mission13Status, mission14Status, mission15Status, mission16Status, mission17Status, mission18Status, mission19Status, mission20Status;
    public int mission21Status, mission22Status, mission23Status, mission24Status, mission25Status, mission26Status, mission27Status, mission28Status, mission29Status, mission30Status;
    public int mission31Status, mission32Status, mission33Status, mission34Status, mission35Status, mission36Status, mission37Status, mission38Status, mission39Status, mission40Status;
    public int mission41Status, mission42Status, mission43Status, mission44Status, mission45Status, mission46Status, mission47Status, mission48Status, mission49Status, mission50Status;

    /// <summary>
    /// Containers of the five groups, in order of missions 1–10, 11–20, 21–30, 31–40 and 41–50. The
    /// refresh pass updates a group only if its container is active in the hierarchy on the frame
    /// the pass runs. A group that is inactive then keeps its scene defaults.
    /// </summary>
    public GameObject EgyptObject, SpaceObject, SoccerObject, ArcadeObject, RoyalObject;

    /// <summary>
    /// Unity calls this once when the component loads, before any Update. Loading here and drawing
    /// later in Update splits reading the data from touching the UI.
    /// </summary>
    void Awake() {
        // Runs first so the fields hold saved values before the refresh is armed and before rates
        // exposes this instance. If the file is missing or cannot be parsed, the inspector values
        // stay.
        Load();
        rates = this;
        // Cleared so a value left set in the scene cannot trigger a win and a save on the first
        // frame.
        changesMade = false;
        // Defers the drawing of saved progress to Update, which runs after every object's Awake,
        // so the group containers already have their active state for that frame.
        LoadtheSaves = true;
    }

    // Update is called once per frame
    void Update () {
        //  Load Files... This only occurs after we go to the scene of the game, to 
        //  ensure the buttons are active 

        if (LoadtheSaves == true)
        {

            //  EGYPT Challenge 
            if (EgyptObject.activeInHierarchy)
            {
                // Group one (missions 1–10) is handled only while EgyptObject is active. Each
                // mission is checked on its own: the medal and the next button depend only on that
                // mission's status. For example, mission 1 at 0 and mission 2 at 2 still gives
                // mission 2 a Silver medal and opens mission 3. Status 0 or less skips the block
                // and leaves the locked look from the scene.
                if (mission1Status > 0) {
                    // The medal is made visible first, and the sprite choice further down lands on
                    // it. Status 1 shows it with whatever sprite its Image already has.
                    Mission1Award.SetActive(true);

                    // Un-lock mission 2
                    Mission2.GetComponent<Image>().sprite = unLocked;
                    // Setting interactable is what lets the player start mission 2; the sprite
                    // swap on the line above only changes how it looks.
                    Mission2.GetComponent<Button>().interactable = true;
                    // GetComponentInChildren also checks the button object itself, so the label
                    // may sit on the button or on any child. It receives the mission number as
                    // plain text.
                    Mission2.GetComponentInChildren<Text>().text = "2";

                    // Worked case: mission1Status 3 fails this test, takes the else branch and
                    // sets Gold; 2 sets Silver; 1 or any value above 3 matches neither, so the
                    // sprite stays as it was.
                    if (mission1Status==2) {
                        Mission1Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission1Status==3) {
                        Mission1Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 2 at status 1: its medal appears with its current sprite, mission 3 gets
                // the unLocked sprite, becomes clickable and is labelled "3", and neither sprite
                // branch below applies.
                if (mission2Status > 0) {
                    Mission2Award.SetActive(true);

                    // Un-lock mission 3
                    Mission3.GetComponent<Image>().sprite = unLocked;
                    Mission3.GetComponent<Button>().interactable = true;
                    Mission3.GetComponentInChildren<Text>().text = "3";

                    if (mission2Status == 2) {
                        Mission2Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission2Status == 3) {
                        Mission2Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 3 at status 2: the medal is shown and turned Silver, and mission 4 is
                // opened with the group one sprite and labelled "4". This is a separate if, not
                // part of an else chain, so it runs even when mission 2's block was skipped.
                if (mission3Status > 0) {
                    Mission3Award.SetActive(true);

                    // Un-lock mission 4
                    Mission4.GetComponent<Image>().sprite = unLocked;
                    Mission4.GetComponent<Button>().interactable = true;
                    Mission4.GetComponentInChildren<Text>().text = "4";

                    if (mission3Status == 2) {
                        Mission3Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission3Status == 3) {
                        Mission3Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Only "above zero" is tested, so a saved 4 for mission 4 still counts as
                // completed. The medal shows and mission 5 opens, and because 4 is neither 2 nor 3
                // the medal keeps its scene sprite.
                if (mission4Status > 0) {
                    Mission4Award.SetActive(true);

                    // Un-lock mission 5
                    Mission5.GetComponent<Image>().sprite = unLocked;
                    Mission5.GetComponent<Button>().interactable = true;
                    Mission5.GetComponentInChildren<Text>().text = "5";

                    if (mission4Status == 2) {
                        Mission4Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission4Status == 3) {
                        Mission4Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // With mission5Status 3 this gives mission 5 a Gold medal and opens mission 6. The
                // unlock and the sprite choice touch different objects, so their order inside the
                // block does not matter.
                if (mission5Status > 0) {
                    Mission5Award.SetActive(true);

                    // Un-lock mission 6
                    Mission6.GetComponent<Image>().sprite = unLocked;
                    Mission6.GetComponent<Button>().interactable = true;
                    Mission6.GetComponentInChildren<Text>().text = "6";

                    if (mission5Status == 2) {
                        Mission5Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission5Status == 3) {
                        Mission5Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Nothing here locks mission 7 again when mission6Status is 0. The pass only ever
                // opens buttons and shows medals, so a button the win handling already opened
                // earlier in the session stays open.
                if (mission6Status > 0) {
                    Mission6Award.SetActive(true);

                    // Un-lock mission 7
                    Mission7.GetComponent<Image>().sprite = unLocked;
                    Mission7.GetComponent<Button>().interactable = true;
                    Mission7.GetComponentInChildren<Text>().text = "7";

                    if (mission6Status == 2) {
                        Mission6Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission6Status == 3) {
                        Mission6Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 7 at status 1 shows its medal and opens mission 8. Nothing else changes,
                // so the medal keeps the sprite the scene gave it.
                if (mission7Status > 0) {
                    Mission7Award.SetActive(true);

                    // Un-lock mission 8
                    Mission8.GetComponent<Image>().sprite = unLocked;
                    Mission8.GetComponent<Button>().interactable = true;
                    Mission8.GetComponentInChildren<Text>().text = "8";

                    if (mission7Status == 2) {
                        Mission7Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission7Status == 3) {
                        Mission7Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 8 opens mission 9. The Image, Button and Text are looked up with
                // GetComponent each time, so they only need to exist on the objects when this pass
                // runs.
                if (mission8Status > 0) {
                    Mission8Award.SetActive(true);

                    // Un-lock mission 9
                    Mission9.GetComponent<Image>().sprite = unLocked;
                    Mission9.GetComponent<Button>().interactable = true;
                    Mission9.GetComponentInChildren<Text>().text = "9";

                    if (mission8Status == 2) {
                        Mission8Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission8Status == 3) {
                        Mission8Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 9 opens mission 10, the last button of group one. With mission9Status 2
                // the result is a Silver medal on mission 9 and a clickable "10".
                if (mission9Status > 0) {
                    Mission9Award.SetActive(true);

                    // Un-lock mission 10
                    Mission10.GetComponent<Image>().sprite = unLocked;
                    Mission10.GetComponent<Button>().interactable = true;
                    Mission10.GetComponentInChildren<Text>().text = "10";

                    if (mission9Status == 2) {
                        Mission9Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission9Status == 3) {
                        Mission9Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 10 ends group one, so only its medal is handled here. No code in this
                // class opens mission 11, so that button's state comes from the scene.
                if (mission10Status > 0) {
                    Mission10Award.SetActive(true);

                    if (mission10Status == 2) {
                        Mission10Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission10Status == 3) {
                        Mission10Award.GetComponent<Image>().sprite = Gold;
                    }
                }
            }



            //  SPACE Challenge 
            if (SpaceObject.activeInHierarchy) {
                // Group two (missions 11–20), handled only while SpaceObject is active. It follows
                // the same rules as group one but opens buttons with unLocked2. Example:
                // mission11Status 2 gives mission 11 a Silver medal and makes mission 12 a
                // clickable button labelled "12".
                if (mission11Status > 0) {
                    Mission11Award.SetActive(true);

                    // Un-lock mission 12
                    Mission12.GetComponent<Image>().sprite = unLocked2;
                    Mission12.GetComponent<Button>().interactable = true;
                    Mission12.GetComponentInChildren<Text>().text = "12";

                    if (mission11Status == 2) {
                        Mission11Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission11Status == 3) {
                        Mission11Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 12 opens mission 13 with unLocked2, the sprite shared by all group two
                // buttons. A status of 3 ends in the Gold branch.
                if (mission12Status > 0) {
                    Mission12Award.SetActive(true);

                    // Un-lock mission 13
                    Mission13.GetComponent<Image>().sprite = unLocked2;
                    Mission13.GetComponent<Button>().interactable = true;
                    Mission13.GetComponentInChildren<Text>().text = "13";

                    if (mission12Status == 2) {
                        Mission12Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission12Status == 3) {
                        Mission12Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 13 opens mission 14. A save that held 2 in m13save arrives here as
                // mission13Status 2 and ends as a Silver medal on mission 13.
                if (mission13Status > 0) {
                    Mission13Award.SetActive(true);

                    // Un-lock mission 14
                    Mission14.GetComponent<Image>().sprite = unLocked2;
                    Mission14.GetComponent<Button>().interactable = true;
                    Mission14.GetComponentInChildren<Text>().text = "14";

                    if (mission13Status == 2) {
                        Mission13Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission13Status == 3) {
                        Mission13Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 14 opens mission 15. With status 0 none of these objects are touched,
                // and mission 15 keeps the look the scene gave it.
                if (mission14Status > 0) {
                    Mission14Award.SetActive(true);

                    // Un-lock mission 15
                    Mission15.GetComponent<Image>().sprite = unLocked2;
                    Mission15.GetComponent<Button>().interactable = true;
                    Mission15.GetComponentInChildren<Text>().text = "15";

                    if (mission14Status == 2) {
                        Mission14Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission14Status == 3) {
                        Mission14Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 15 opens mission 16. A negative status from a hand-edited save fails the
                // "above zero" test and is treated like 0.
                if (mission15Status > 0) {
                    Mission15Award.SetActive(true);

                    // Un-lock mission 16
                    Mission16.GetComponent<Image>().sprite = unLocked2;
                    Mission16.GetComponent<Button>().interactable = true;
                    Mission16.GetComponentInChildren<Text>().text = "16";

                    if (mission15Status == 2) {
                        Mission15Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission15Status == 3) {
                        Mission15Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 16 opens mission 17. With status 3: medal shown, mission 17 given
                // unLocked2, made interactable and labelled "17", then the medal is set to Gold.
                if (mission16Status > 0) {
                    Mission16Award.SetActive(true);

                    // Un-lock mission 17
                    Mission17.GetComponent<Image>().sprite = unLocked2;
                    Mission17.GetComponent<Button>().interactable = true;
                    Mission17.GetComponentInChildren<Text>().text = "17";

                    if (mission16Status == 2) {
                        Mission16Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission16Status == 3) {
                        Mission16Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 17 opens mission 18. The label text is written on every run of the pass,
                // so any text the scene had on that button is replaced with the number.
                if (mission17Status > 0) {
                    Mission17Award.SetActive(true);

                    // Un-lock mission 18
                    Mission18.GetComponent<Image>().sprite = unLocked2;
                    Mission18.GetComponent<Button>().interactable = true;
                    Mission18.GetComponentInChildren<Text>().text = "18";

                    if (mission17Status == 2) {
                        Mission17Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission17Status == 3) {
                        Mission17Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 18 opens mission 19. Status 1 skips both sprite tests, so the medal
                // shows with its default sprite.
                if (mission18Status > 0) {
                    Mission18Award.SetActive(true);

                    // Un-lock mission 19
                    Mission19.GetComponent<Image>().sprite = unLocked2;
                    Mission19.GetComponent<Button>().interactable = true;
                    Mission19.GetComponentInChildren<Text>().text = "19";

                    if (mission18Status == 2) {
                        Mission18Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission18Status == 3) {
                        Mission18Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 19 opens mission 20, the last button of group two.
                if (mission19Status > 0) {
                    Mission19Award.SetActive(true);

                    // Un-lock mission 20
                    Mission20.GetComponent<Image>().sprite = unLocked2;
                    Mission20.GetComponent<Button>().interactable = true;
                    Mission20.GetComponentInChildren<Text>().text = "20";

                    if (mission19Status == 2) {
                        Mission19Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission19Status == 3) {
                        Mission19Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 20 ends group two, so only its medal is handled. Mission 21 is not
                // opened anywhere in this class.
                if (mission20Status > 0) {
                    Mission20Award.SetActive(true);

                    if (mission20Status == 2) {
                        Mission20Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission20Status == 3) {
                        Mission20Award.GetComponent<Image>().sprite = Gold;
                    }
                }
            }



            //  SOCCER Challenge 
            if (SoccerObject.activeInHierarchy)
            {
                // Group three (missions 21–30), handled only while SoccerObject is active, opening
                // buttons with unLocked3. Example: mission21Status 3 gives mission 21 a Gold medal
                // and makes "22" clickable.
                if (mission21Status > 0) {
                    Mission21Award.SetActive(true);

                    // Un-lock mission 22
                    Mission22.GetComponent<Image>().sprite = unLocked3;
                    Mission22.GetComponent<Button>().interactable = true;
                    Mission22.GetComponentInChildren<Text>().text = "22";

                    if (mission21Status == 2) {
                        Mission21Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission21Status == 3) {
                        Mission21Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 22 opens mission 23. With status 2 the medal becomes Silver after
                // mission 23 is opened.
                if (mission22Status > 0) {
                    Mission22Award.SetActive(true);

                    // Un-lock mission 23
                    Mission23.GetComponent<Image>().sprite = unLocked3;
                    Mission23.GetComponent<Button>().interactable = true;
                    Mission23.GetComponentInChildren<Text>().text = "23";

                    if (mission22Status == 2) {
                        Mission22Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission22Status == 3) {
                        Mission22Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 23 opens mission 24. Each check stands alone, so a gap such as mission
                // 22 at 0 does not stop mission 23's medal from showing.
                if (mission23Status > 0) {
                    Mission23Award.SetActive(true);

                    // Un-lock mission 24
                    Mission24.GetComponent<Image>().sprite = unLocked3;
                    Mission24.GetComponent<Button>().interactable = true;
                    Mission24.GetComponentInChildren<Text>().text = "24";

                    if (mission23Status == 2) {
                        Mission23Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission23Status == 3) {
                        Mission23Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 24 opens mission 25 with the group three sprite.
                if (mission24Status > 0) {
                    Mission24Award.SetActive(true);

                    // Un-lock mission 25
                    Mission25.GetComponent<Image>().sprite = unLocked3;
                    Mission25.GetComponent<Button>().interactable = true;
                    Mission25.GetComponentInChildren<Text>().text = "25";

                    if (mission24Status == 2) {
                        Mission24Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission24Status == 3) {
                        Mission24Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 25 opens mission 26. Status 5 from an edited file still opens mission 26
                // and shows the medal, but it keeps its existing sprite.
                if (mission25Status > 0) {
                    Mission25Award.SetActive(true);

                    // Un-lock mission 26
                    Mission26.GetComponent<Image>().sprite = unLocked3;
                    Mission26.GetComponent<Button>().interactable = true;
                    Mission26.GetComponentInChildren<Text>().text = "26";

                    if (mission25Status == 2) {
                        Mission25Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission25Status == 3) {
                        Mission25Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 26 opens mission 27. Status 1 shows the medal without a sprite change.
                if (mission26Status > 0) {
                    Mission26Award.SetActive(true);
                    // Un-lock mission 27
                    Mission27.GetComponent<Image>().sprite = unLocked3;
                    Mission27.GetComponent<Button>().interactable = true;
                    Mission27.GetComponentInChildren<Text>().text = "27";

                    if (mission26Status == 2) {
                        Mission26Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission26Status == 3) {
                        Mission26Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 27 opens mission 28. With status 3 the medal is set to Gold.
                if (mission27Status > 0) {
                    Mission27Award.SetActive(true);

                    // Un-lock mission 28
                    Mission28.GetComponent<Image>().sprite = unLocked3;
                    Mission28.GetComponent<Button>().interactable = true;
                    Mission28.GetComponentInChildren<Text>().text = "28";

                    if (mission27Status == 2) {
                        Mission27Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission27Status == 3) {
                        Mission27Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 28 opens mission 29.
                if (mission28Status > 0) {
                    Mission28Award.SetActive(true);

                    // Un-lock mission 29
                    Mission29.GetComponent<Image>().sprite = unLocked3;
                    Mission29.GetComponent<Button>().interactable = true;
                    Mission29.GetComponentInChildren<Text>().text = "29";

                    if (mission28Status == 2) {
                        Mission28Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission28Status == 3) {
                        Mission28Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 29 opens mission 30, the last button of group three.
                if (mission29Status > 0) {
                    Mission29Award.SetActive(true);

                    // Un-lock mission 30
                    Mission30.GetComponent<Image>().sprite = unLocked3;
                    Mission30.GetComponent<Button>().interactable = true;
                    Mission30.GetComponentInChildren<Text>().text = "30";

                    if (mission29Status == 2) {
                        Mission29Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission29Status == 3) {
                        Mission29Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 30 ends group three, so there is no next button to open. Mission 31 is
                // left to the scene.
                if (mission30Status > 0) {
                    Mission30Award.SetActive(true);

                    if (mission30Status == 2) {
                        Mission30Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission30Status == 3) {
                        Mission30Award.GetComponent<Image>().sprite = Gold;
                    }
                }
            }



            //  ARCADE Challenge 
            if (ArcadeObject.activeInHierarchy)
            {
                // Group four (missions 31–40), handled only while ArcadeObject is active, opening
                // buttons with unLocked4. Example: mission31Status 1 shows mission 31's medal with
                // its current sprite and makes "32" clickable.
                if (mission31Status > 0) {
                    Mission31Award.SetActive(true);

                    // Un-lock mission 32
                    Mission32.GetComponent<Image>().sprite = unLocked4;
                    Mission32.GetComponent<Button>().interactable = true;
                    Mission32.GetComponentInChildren<Text>().text = "32";

                    if (mission31Status == 2) {
                        Mission31Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission31Status == 3) {
                        Mission31Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 32 opens mission 33. With status 2: Silver medal, and "33" is clickable.
                if (mission32Status > 0) {
                    Mission32Award.SetActive(true);

                    // Un-lock mission 33
                    Mission33.GetComponent<Image>().sprite = unLocked4;
                    Mission33.GetComponent<Button>().interactable = true;
                    Mission33.GetComponentInChildren<Text>().text = "33";

                    if (mission32Status == 2) {
                        Mission32Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission32Status == 3) {
                        Mission32Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 33 opens mission 34.
                if (mission33Status > 0) {
                    Mission33Award.SetActive(true);

                    // Un-lock mission 34
                    Mission34.GetComponent<Image>().sprite = unLocked4;
                    Mission34.GetComponent<Button>().interactable = true;
                    Mission34.GetComponentInChildren<Text>().text = "34";

                    if (mission33Status == 2) {
                        Mission33Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission33Status == 3) {
                        Mission33Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 34 opens mission 35. With status 3 the medal becomes Gold.
                if (mission34Status > 0) {
                    Mission34Award.SetActive(true);

                    // Un-lock mission 35
                    Mission35.GetComponent<Image>().sprite = unLocked4;
                    Mission35.GetComponent<Button>().interactable = true;
                    Mission35.GetComponentInChildren<Text>().text = "35";
        
                    if (mission34Status == 2) {
                        Mission34Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission34Status == 3) {
                        Mission34Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 35 opens mission 36.
                if (mission35Status > 0) {
                    Mission35Award.SetActive(true);

                    // Un-lock mission 36
                    Mission36.GetComponent<Image>().sprite = unLocked4;
                    Mission36.GetComponent<Button>().interactable = true;
                    Mission36.GetComponentInChildren<Text>().text = "36";
        
                    if (mission35Status == 2) {
                        Mission35Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission35Status == 3) {
                        Mission35Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 36 opens mission 37. Status 0 leaves mission 37 locked as far as this
                // pass is concerned.
                if (mission36Status > 0) {
                    Mission36Award.SetActive(true);
                    // Un-lock mission 37
                    Mission37.GetComponent<Image>().sprite = unLocked4;
                    Mission37.GetComponent<Button>().interactable = true;
                    Mission37.GetComponentInChildren<Text>().text = "37";
        
                    if (mission36Status == 2) {
                        Mission36Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission36Status == 3) {
                        Mission36Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 37 opens mission 38.
                if (mission37Status > 0) {
                    Mission37Award.SetActive(true);

                    // Un-lock mission 38
                    Mission38.GetComponent<Image>().sprite = unLocked4;
                    Mission38.GetComponent<Button>().interactable = true;
                    Mission38.GetComponentInChildren<Text>().text = "38";
        
                    if (mission37Status == 2) {
                        Mission37Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission37Status == 3) {
                        Mission37Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 38 opens mission 39. With status 2 the medal becomes Silver.
                if (mission38Status > 0) {
                    Mission38Award.SetActive(true);
        
                    // Un-lock mission 39
                    Mission39.GetComponent<Image>().sprite = unLocked4;
                    Mission39.GetComponent<Button>().interactable = true;
                    Mission39.GetComponentInChildren<Text>().text = "39";
        
                    if (mission38Status == 2) {
                        Mission38Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission38Status == 3) {
                        Mission38Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 39 opens mission 40, the last button of group four.
                if (mission39Status > 0) {
                    Mission39Award.SetActive(true);

                    // Un-lock mission 40
                    Mission40.GetComponent<Image>().sprite = unLocked4;
                    Mission40.GetComponent<Button>().interactable = true;
                    Mission40.GetComponentInChildren<Text>().text = "40";
        
                    if (mission39Status == 2) {
                        Mission39Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission39Status == 3) {
                        Mission39Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 40 ends group four, so only its medal is handled and mission 41 is left
                // to the scene.
                if (mission40Status > 0) {
                    Mission40Award.SetActive(true);
        
                    if (mission40Status == 2) {
                        Mission40Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission40Status == 3) {
                        Mission40Award.GetComponent<Image>().sprite = Gold;
                    }
                }
            }


            //  ROYAL Challenge 
            if (RoyalObject.activeInHierarchy)
            {
                // Group five (missions 41–50), handled only while RoyalObject is active, opening
                // buttons with unLocked5. Example: mission41Status 2 gives mission 41 a Silver
                // medal and makes "42" clickable.
                if (mission41Status > 0) {
                    Mission41Award.SetActive(true);

                    // Un-lock mission 42
                    Mission42.GetComponent<Image>().sprite = unLocked5;
                    Mission42.GetComponent<Button>().interactable = true;
                    Mission42.GetComponentInChildren<Text>().text = "42";

                    if (mission41Status == 2) {
                        Mission41Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission41Status == 3) {
                        Mission41Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 42 opens mission 43. With status 3 the medal becomes Gold.
                if (mission42Status > 0) {
                    Mission42Award.SetActive(true);

                    // Un-lock mission 43
                    Mission43.GetComponent<Image>().sprite = unLocked5;
                    Mission43.GetComponent<Button>().interactable = true;
                    Mission43.GetComponentInChildren<Text>().text = "43";

                    if (mission42Status == 2) {
                        Mission42Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission42Status == 3) {
                        Mission42Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 43 opens mission 44.
                if (mission43Status > 0) {
                    Mission43Award.SetActive(true);

                    // Un-lock mission 44
                    Mission44.GetComponent<Image>().sprite = unLocked5;
                    Mission44.GetComponent<Button>().interactable = true;
                    Mission44.GetComponentInChildren<Text>().text = "44";

                    if (mission43Status == 2) {
                        Mission43Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission43Status == 3) {
                        Mission43Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 44 opens mission 45. Status 1 shows the medal with its existing sprite.
                if (mission44Status > 0) {
                    Mission44Award.SetActive(true);

                    // Un-lock mission 45
                    Mission45.GetComponent<Image>().sprite = unLocked5;
                    Mission45.GetComponent<Button>().interactable = true;
                    Mission45.GetComponentInChildren<Text>().text = "45";

                    if (mission44Status == 2) {
                        Mission44Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission44Status == 3) {
                        Mission44Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 45 opens mission 46.
                if (mission45Status > 0) {
                    Mission45Award.SetActive(true);

                    // Un-lock mission 46
                    Mission46.GetComponent<Image>().sprite = unLocked5;
                    Mission46.GetComponent<Button>().interactable = true;
                    Mission46.GetComponentInChildren<Text>().text = "46";

                    if (mission45Status == 2) {
                        Mission45Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission45Status == 3) {
                        Mission45Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 46 opens mission 47. A negative status is treated as not completed.
                if (mission46Status > 0) {
                    Mission46Award.SetActive(true);

                    // Un-lock mission 47
                    Mission47.GetComponent<Image>().sprite = unLocked5;
                    Mission47.GetComponent<Button>().interactable = true;
                    Mission47.GetComponentInChildren<Text>().text = "47";

                    if (mission46Status == 2) {
                        Mission46Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission46Status == 3) {
                        Mission46Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 47 opens mission 48.
                if (mission47Status > 0) {
                    Mission47Award.SetActive(true);

                    // Un-lock mission 48
                    Mission48.GetComponent<Image>().sprite = unLocked5;
                    Mission48.GetComponent<Button>().interactable = true;
                    Mission48.GetComponentInChildren<Text>().text = "48";

                    if (mission47Status == 2) {
                        Mission47Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission47Status == 3) {
                        Mission47Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 48 opens mission 49. With status 2 the medal becomes Silver.
                if (mission48Status > 0) {
                    Mission48Award.SetActive(true);

                    // Un-lock mission 49
                    Mission49.GetComponent<Image>().sprite = unLocked5;
                    Mission49.GetComponent<Button>().interactable = true;
                    Mission49.GetComponentInChildren<Text>().text = "49";

                    if (mission48Status == 2) {
                        Mission48Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission48Status == 3) {
                        Mission48Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 49 opens mission 50, the last mission button in the class.
                if (mission49Status > 0) {
                    Mission49Award.SetActive(true);

                    // Un-lock mission 50
                    Mission50.GetComponent<Image>().sprite = unLocked5;
                    Mission50.GetComponent<Button>().interactable = true;
                    Mission50.GetComponentInChildren<Text>().text = "50";

                    if (mission49Status == 2) {
                        Mission49Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission49Status == 3) {
                        Mission49Award.GetComponent<Image>().sprite = Gold;
                    }
                }
                // Mission 50 is the last mission, so only its medal is handled.
                if (mission50Status > 0) {
                    Mission50Award.SetActive(true);

                    if (mission50Status == 2) {
                        Mission50Award.GetComponent<Image>().sprite = Silver;
                    } else if (mission50Status == 3) {
                        Mission50Award.GetComponent<Image>().sprite = Gold;
                    }
                }


            }

            // Cleared after the five group checks, whether or not any container was active, so the
            // refresh runs once each time it is armed. A group whose container was inactive on
            // that frame is not looked at again until LoadtheSaves is set true again.
            LoadtheSaves = false;
        }

        










        //  WE HAVE LOADED, what happens next? 

        if (changesMade)
        {
            // Mission 1 has just been won. The medal's current sprite stands for the best result
            // so far, so theReward can raise it but never lower it. Traces: medal Gold and reward
            // 2 leaves the sprite and status 3 as they were; medal Silver and reward 3 sets Gold
            // and status 3; a medal that is neither, with reward 1, gets status 1.
            if (missionWon == 1)
            {
                // Shown on every win, whatever theReward holds. With 0 or an out-of-range reward
                // it is the only change apart from opening the next button.
                Mission1Award.SetActive(true);

                // The branches are tested in the order 2, 3, 1. Any other value, including the 0
                // left by the reset at the end of the win handling, matches none of them.
                if (theReward == 2) {

                    // This check keeps an earlier Gold. Reward 2 after a Gold run changes nothing,
                    // so mission1Status stays 3 and Save writes 3 again.
                    if (Mission1Award.GetComponent<Image>().sprite != Gold)
                    {
                        // From the default sprite or from Silver, reward 2 always ends as Silver
                        // with status 2. For example, a mission first won with reward 1 (status 1)
                        // and then with reward 2 ends at status 2.
                        Mission1Award.GetComponent<Image>().sprite = Silver;
                        mission1Status = 2;
                    }
                }
                else if (theReward == 3) {

                    // No check is needed because Gold is the top result. Reward 3 replaces Silver
                    // or the default sprite and sets status 3.
                    Mission1Award.GetComponent<Image>().sprite = Gold;
                    mission1Status = 3;
                }
                else if (theReward == 1) {
                    // Reward 1 writes status 1 only when the medal shows neither Gold nor Silver.
                    // The sprite itself is not changed, so the medal keeps its default look.
                    if (Mission1Award.GetComponent<Image>().sprite != Gold)
                    {
                        // Both checks must pass, so with a Silver medal reward 1 leaves
                        // mission1Status at 2.
                        if (Mission1Award.GetComponent<Image>().sprite != Silver)
                        {
                            // On a first win, 0 becomes 1 here. Without this assignment the lowest
                            // reward would show a medal that Save does not record, and the next
                            // launch would show mission 1 as not completed.
                            mission1Status = 1;
                        }
                    }
                }
                
                // Un-lock mission 2
                Mission2.GetComponent<Image>().sprite = unLocked;
                // The next button opens after every win of mission 1 whatever the reward, so even
                // theReward 0 unlocks mission 2.
                Mission2.GetComponent<Button>().interactable = true;
                Mission2.GetComponentInChildren<Text>().text = "2";
            }

            // Mission 2 won. First win with reward 2: the medal appears, its sprite is not Gold so
            // it turns Silver, mission2Status becomes 2, and mission 3 opens.
            if (missionWon == 2)
            {
                Mission2Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission2Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission2Award.GetComponent<Image>().sprite = Silver;
                        mission2Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission2Award.GetComponent<Image>().sprite = Gold;
                    mission2Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission2Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission2Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission2Status = 1;
                        }
                    }
                }

                // Un-lock mission 3
                Mission3.GetComponent<Image>().sprite = unLocked;
                Mission3.GetComponent<Button>().interactable = true;
                Mission3.GetComponentInChildren<Text>().text = "3";
            }

            // Mission 3 won with reward 3 while the medal showed Silver: Gold and status 3, then
            // mission 4 opens.
            if (missionWon == 3)
            {
                Mission3Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission3Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission3Award.GetComponent<Image>().sprite = Silver;
                        mission3Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission3Award.GetComponent<Image>().sprite = Gold;
                    mission3Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission3Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission3Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission3Status = 1;
                        }
                    }
                }

                // Un-lock mission 4
                Mission4.GetComponent<Image>().sprite = unLocked;
                Mission4.GetComponent<Button>().interactable = true;
                Mission4.GetComponentInChildren<Text>().text = "4";
            }

            // Mission 4 won with reward 1 while the medal already shows Gold: both checks fail, so
            // status stays 3 and only the unlock of mission 5 has an effect.
            if (missionWon == 4)
            {
                Mission4Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission4Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission4Award.GetComponent<Image>().sprite = Silver;
                        mission4Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission4Award.GetComponent<Image>().sprite = Gold;
                    mission4Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission4Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission4Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission4Status = 1;
                        }
                    }
                }

                // Un-lock mission 5
                Mission5.GetComponent<Image>().sprite = unLocked;
                Mission5.GetComponent<Button>().interactable = true;
                Mission5.GetComponentInChildren<Text>().text = "5";
            }

            // Mission 5 won. The upgrade check reads the Image rather than mission5Status, so it
            // uses whatever sprite the refresh pass or an earlier win put on that medal.
            if (missionWon == 5)
            {
                Mission5Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission5Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission5Award.GetComponent<Image>().sprite = Silver;
                        mission5Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission5Award.GetComponent<Image>().sprite = Gold;
                    mission5Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission5Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission5Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission5Status = 1;
                        }
                    }
                }

                // Un-lock mission 6
                Mission6.GetComponent<Image>().sprite = unLocked;
                Mission6.GetComponent<Button>().interactable = true;
                Mission6.GetComponentInChildren<Text>().text = "6";
            }

            // Mission 6 won with reward 2 while Silver: the sprite is set to Silver again and
            // status stays 2. Mission 7 is opened again even if it is already open.
            if (missionWon == 6)
            {
                Mission6Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission6Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission6Award.GetComponent<Image>().sprite = Silver;
                        mission6Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission6Award.GetComponent<Image>().sprite = Gold;
                    mission6Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission6Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission6Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission6Status = 1;
                        }
                    }
                }

                // Un-lock mission 7
                Mission7.GetComponent<Image>().sprite = unLocked;
                Mission7.GetComponent<Button>().interactable = true;
                Mission7.GetComponentInChildren<Text>().text = "7";
            }

            // Mission 7 won. Repeated wins with the same reward leave the same values, so running
            // this block twice in a row gives the same result.
            if (missionWon == 7)
            {
                Mission7Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission7Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission7Award.GetComponent<Image>().sprite = Silver;
                        mission7Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission7Award.GetComponent<Image>().sprite = Gold;
                    mission7Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission7Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission7Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission7Status = 1;
                        }
                    }
                }

                // Un-lock mission 8
                Mission8.GetComponent<Image>().sprite = unLocked;
                Mission8.GetComponent<Button>().interactable = true;
                Mission8.GetComponentInChildren<Text>().text = "8";
            }

            // Mission 8 won with reward 3 on a first attempt: the medal appears as Gold straight
            // away, status 3, and mission 9 opens.
            if (missionWon == 8)
            {
                Mission8Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission8Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission8Award.GetComponent<Image>().sprite = Silver;
                        mission8Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission8Award.GetComponent<Image>().sprite = Gold;
                    mission8Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission8Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission8Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission8Status = 1;
                        }
                    }
                }

                // Un-lock mission 9
                Mission9.GetComponent<Image>().sprite = unLocked;
                Mission9.GetComponent<Button>().interactable = true;
                Mission9.GetComponentInChildren<Text>().text = "9";
            }

            // Mission 9 won. Its block opens mission 10, the last button of group one.
            if (missionWon == 9)
            {
                Mission9Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission9Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission9Award.GetComponent<Image>().sprite = Silver;
                        mission9Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission9Award.GetComponent<Image>().sprite = Gold;
                    mission9Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission9Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission9Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission9Status = 1;
                        }
                    }
                }


                // Un-lock mission 10
                Mission10.GetComponent<Image>().sprite = unLocked;
                Mission10.GetComponent<Button>().interactable = true;
                Mission10.GetComponentInChildren<Text>().text = "10";

            }

            // Mission 10 won. It is the last mission of group one, so this block updates the medal
            // and status only and opens no button.
            if (missionWon == 10)
            {
                Mission10Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission10Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission10Award.GetComponent<Image>().sprite = Silver;
                        mission10Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission10Award.GetComponent<Image>().sprite = Gold;
                    mission10Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission10Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission10Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission10Status = 1;
                        }
                    }
                }

            }



            // From mission 11 the win blocks open buttons with unLocked2. Unlike the refresh pass,
            // these blocks do not check whether the group's container is active, so they change
            // these objects even while group two is hidden. Mission 11 won with reward 2: Silver
            // medal, status 2, mission 12 opened.
            if (missionWon == 11)
            {
                Mission11Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission11Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission11Award.GetComponent<Image>().sprite = Silver;
                        mission11Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission11Award.GetComponent<Image>().sprite = Gold;
                    mission11Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission11Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission11Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission11Status = 1;
                        }
                    }
                }

                // Un-lock mission 12
                Mission12.GetComponent<Image>().sprite = unLocked2;
                Mission12.GetComponent<Button>().interactable = true;
                Mission12.GetComponentInChildren<Text>().text = "12";
            }

            // Mission 12 won with reward 1 on a first try: status 0 becomes 1, the medal shows
            // with its default sprite, and mission 13 opens.
            if (missionWon == 12)
            {
                Mission12Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission12Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission12Award.GetComponent<Image>().sprite = Silver;
                        mission12Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission12Award.GetComponent<Image>().sprite = Gold;
                    mission12Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission12Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission12Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission12Status = 1;
                        }
                    }
                }

                // Un-lock mission 13
                Mission13.GetComponent<Image>().sprite = unLocked2;
                Mission13.GetComponent<Button>().interactable = true;
                Mission13.GetComponentInChildren<Text>().text = "13";
            }

            // Mission 13 won with reward 3: Gold, status 3, and mission 14 opens with the group
            // two sprite.
            if (missionWon == 13)
            {
                Mission13Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission13Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission13Award.GetComponent<Image>().sprite = Silver;
                        mission13Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission13Award.GetComponent<Image>().sprite = Gold;
                    mission13Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission13Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission13Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission13Status = 1;
                        }
                    }
                }

                // Un-lock mission 14
                Mission14.GetComponent<Image>().sprite = unLocked2;
                Mission14.GetComponent<Button>().interactable = true;
                Mission14.GetComponentInChildren<Text>().text = "14";
            }

            // Mission 14 won with reward 2 after an earlier Gold: nothing is lowered, and mission
            // 15 is opened again.
            if (missionWon == 14)
            {
                Mission14Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission14Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission14Award.GetComponent<Image>().sprite = Silver;
                        mission14Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission14Award.GetComponent<Image>().sprite = Gold;
                    mission14Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission14Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission14Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission14Status = 1;
                        }
                    }
                }

                // Un-lock mission 15
                Mission15.GetComponent<Image>().sprite = unLocked2;
                Mission15.GetComponent<Button>().interactable = true;
                Mission15.GetComponentInChildren<Text>().text = "15";
            }

            // Mission 15 won. It opens mission 16.
            if (missionWon == 15)
            {
                Mission15Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission15Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission15Award.GetComponent<Image>().sprite = Silver;
                        mission15Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission15Award.GetComponent<Image>().sprite = Gold;
                    mission15Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission15Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission15Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission15Status = 1;
                        }
                    }
                }

                // Un-lock mission 16
                Mission16.GetComponent<Image>().sprite = unLocked2;
                Mission16.GetComponent<Button>().interactable = true;
                Mission16.GetComponentInChildren<Text>().text = "16";
            }

            // Mission 16 won with reward 1 while the medal showed Silver: status stays 2, and
            // mission 17 opens.
            if (missionWon == 16)
            {
                Mission16Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission16Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission16Award.GetComponent<Image>().sprite = Silver;
                        mission16Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission16Award.GetComponent<Image>().sprite = Gold;
                    mission16Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission16Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission16Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission16Status = 1;
                        }
                    }
                }

                // Un-lock mission 17 
                Mission17.GetComponent<Image>().sprite = unLocked2;
                Mission17.GetComponent<Button>().interactable = true;
                Mission17.GetComponentInChildren<Text>().text = "17";
            }

            // Mission 17 won. It opens mission 18.
            if (missionWon == 17)
            {
                Mission17Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission17Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission17Award.GetComponent<Image>().sprite = Silver;
                        mission17Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission17Award.GetComponent<Image>().sprite = Gold;
                    mission17Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission17Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission17Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission17Status = 1;
                        }
                    }
                }

                // Un-lock mission 18
                Mission18.GetComponent<Image>().sprite = unLocked2;
                Mission18.GetComponent<Button>().interactable = true;
                Mission18.GetComponentInChildren<Text>().text = "18";
            }

            // Mission 18 won with reward 3: Gold and status 3, and mission 19 opens.
            if (missionWon == 18)
            {
                Mission18Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission18Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission18Award.GetComponent<Image>().sprite = Silver;
                        mission18Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission18Award.GetComponent<Image>().sprite = Gold;
                    mission18Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission18Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission18Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission18Status = 1;
                        }
                    }
                }

                // Un-lock mission 19
                Mission19.GetComponent<Image>().sprite = unLocked2;
                Mission19.GetComponent<Button>().interactable = true;
                Mission19.GetComponentInChildren<Text>().text = "19";
            }

            // Mission 19 won. It opens mission 20, the last button of group two.
            if (missionWon == 19)
            {
                Mission19Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission19Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission19Award.GetComponent<Image>().sprite = Silver;
                        mission19Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission19Award.GetComponent<Image>().sprite = Gold;
                    mission19Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission19Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission19Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission19Status = 1;
                        }
                    }
                }

                // Un-lock mission 20
                Mission20.GetComponent<Image>().sprite = unLocked2;
                Mission20.GetComponent<Button>().interactable = true;
                Mission20.GetComponentInChildren<Text>().text = "20";
            }

            // Mission 20 won. It is the last of group two, so no button is opened.
            if (missionWon == 20)
            {
                Mission20Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission20Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission20Award.GetComponent<Image>().sprite = Silver;
                        mission20Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission20Award.GetComponent<Image>().sprite = Gold;
                    mission20Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission20Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission20Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission20Status = 1;
                        }
                    }
                }
            }




            // Win blocks for group three open buttons with unLocked3. Mission 21 won with reward 2
            // on a first attempt: Silver, status 2, and mission 22 opens.
            if (missionWon == 21)
            {
                Mission21Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission21Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission21Award.GetComponent<Image>().sprite = Silver;
                        mission21Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission21Award.GetComponent<Image>().sprite = Gold;
                    mission21Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission21Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission21Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission21Status = 1;
                        }
                    }
                }

                // Un-lock mission 22
                Mission22.GetComponent<Image>().sprite = unLocked3;
                Mission22.GetComponent<Button>().interactable = true;
                Mission22.GetComponentInChildren<Text>().text = "22";
            }

            // Mission 22 won with reward 3: Gold, status 3, and mission 23 opens.
            if (missionWon == 22)
            {
                Mission22Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission22Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission22Award.GetComponent<Image>().sprite = Silver;
                        mission22Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission22Award.GetComponent<Image>().sprite = Gold;
                    mission22Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission22Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission22Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission22Status = 1;
                        }
                    }
                }

                // Un-lock mission 23
                Mission23.GetComponent<Image>().sprite = unLocked3;
                Mission23.GetComponent<Button>().interactable = true;
                Mission23.GetComponentInChildren<Text>().text = "23";
            }

            // Mission 23 won with reward 1 while Gold: status stays 3, and mission 24 opens.
            if (missionWon == 23)
            {
                Mission23Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission23Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission23Award.GetComponent<Image>().sprite = Silver;
                        mission23Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission23Award.GetComponent<Image>().sprite = Gold;
                    mission23Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission23Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission23Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission23Status = 1;
                        }
                    }
                }


                // Un-lock mission 24
                Mission24.GetComponent<Image>().sprite = unLocked3;
                Mission24.GetComponent<Button>().interactable = true;
                Mission24.GetComponentInChildren<Text>().text = "24";
            }

            // Mission 24 won. It opens mission 25.
            if (missionWon == 24)
            {
                Mission24Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission24Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission24Award.GetComponent<Image>().sprite = Silver;
                        mission24Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission24Award.GetComponent<Image>().sprite = Gold;
                    mission24Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission24Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission24Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission24Status = 1;
                        }
                    }
                }
                // Un-lock mission 25
                Mission25.GetComponent<Image>().sprite = unLocked3;
                Mission25.GetComponent<Button>().interactable = true;
                Mission25.GetComponentInChildren<Text>().text = "25";
            }

            // Mission 25 won with reward 2 after an earlier reward 1: status moves from 1 to 2 and
            // the medal turns Silver. Mission 26 opens.
            if (missionWon == 25)
            {
                Mission25Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission25Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission25Award.GetComponent<Image>().sprite = Silver;
                        mission25Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission25Award.GetComponent<Image>().sprite = Gold;
                    mission25Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission25Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission25Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission25Status = 1;
                        }
                    }
                }
                // Un-lock mission 26
                Mission26.GetComponent<Image>().sprite = unLocked3;
                Mission26.GetComponent<Button>().interactable = true;
                Mission26.GetComponentInChildren<Text>().text = "26";
            }

            // Mission 26 won. It opens mission 27.
            if (missionWon == 26)
            {
                Mission26Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission26Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission26Award.GetComponent<Image>().sprite = Silver;
                        mission26Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission26Award.GetComponent<Image>().sprite = Gold;
                    mission26Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission26Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission26Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission26Status = 1;
                        }
                    }
                }
                // Un-lock mission 27 
                Mission27.GetComponent<Image>().sprite = unLocked3;
                Mission27.GetComponent<Button>().interactable = true;
                Mission27.GetComponentInChildren<Text>().text = "27";
            }

            // Mission 27 won with theReward 0: no branch matches, the medal is shown, mission 28
            // opens, and Save writes the unchanged status.
            if (missionWon == 27)
            {
                Mission27Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission27Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission27Award.GetComponent<Image>().sprite = Silver;
                        mission27Status = 2;
                    }
                }
                else if (theReward == 3) {

                    Mission27Award.GetComponent<Image>().sprite = Gold;
                    mission27Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission27Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission27Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission27Status = 1;
                        }
                    }
                }
                // Un-lock mission 28
                Mission28.GetComponent<Image>().sprite = unLocked3;
                Mission28.GetComponent<Button>().interactable = true;
                Mission28.GetComponentInChildren<Text>().text = "28";
            }

            // Mission 28 won. It opens mission 29.
            if (missionWon == 28)
            {
                Mission28Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission28Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission28Award.GetComponent<Image>().sprite = Silver;
                        mission28Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission28Award.GetComponent<Image>().sprite = Gold;
                    mission28Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission28Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission28Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission28Status = 1;
                        }
                    }
                }
                // Un-lock mission 29
                Mission29.GetComponent<Image>().sprite = unLocked3;
                Mission29.GetComponent<Button>().interactable = true;
                Mission29.GetComponentInChildren<Text>().text = "29";
            }

            // Mission 29 won. It opens mission 30, the last button of group three.
            if (missionWon == 29)
            {
                Mission29Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission29Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission29Award.GetComponent<Image>().sprite = Silver;
                        mission29Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission29Award.GetComponent<Image>().sprite = Gold;
                    mission29Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission29Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission29Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission29Status = 1;
                        }
                    }
                }
                // Un-lock mission 30 
                Mission30.GetComponent<Image>().sprite = unLocked3;
                Mission30.GetComponent<Button>().interactable = true;
                Mission30.GetComponentInChildren<Text>().text = "30";
            }

            // Mission 30 won. It is the last of group three, so no button is opened.
            if (missionWon == 30)
            {
                Mission30Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission30Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission30Award.GetComponent<Image>().sprite = Silver;
                        mission30Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission30Award.GetComponent<Image>().sprite = Gold;
                    mission30Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission30Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission30Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission30Status = 1;
                        }
                    }
                }
            }




            // Win blocks for group four open buttons with unLocked4. Mission 31 won with reward 3:
            // Gold, status 3, and mission 32 opens.
            if (missionWon == 31)
            {
                Mission31Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission31Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission31Award.GetComponent<Image>().sprite = Silver;
                        mission31Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission31Award.GetComponent<Image>().sprite = Gold;
                    mission31Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission31Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission31Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission31Status = 1;
                        }
                    }
                }
                // Un-lock mission 32 
                Mission32.GetComponent<Image>().sprite = unLocked4;
                Mission32.GetComponent<Button>().interactable = true;
                Mission32.GetComponentInChildren<Text>().text = "32";
            }

            // Mission 32 won with reward 2 while Gold: unchanged, and mission 33 opens.
            if (missionWon == 32)
            {
                Mission32Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission32Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission32Award.GetComponent<Image>().sprite = Silver;
                        mission32Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission32Award.GetComponent<Image>().sprite = Gold;
                    mission32Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission32Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission32Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission32Status = 1;
                        }
                    }
                }
                // Un-lock mission 33
                Mission33.GetComponent<Image>().sprite = unLocked4;
                Mission33.GetComponent<Button>().interactable = true;
                Mission33.GetComponentInChildren<Text>().text = "33";
            }

            // Mission 33 won. It opens mission 34.
            if (missionWon == 33)
            {
                Mission33Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission33Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission33Award.GetComponent<Image>().sprite = Silver;
                        mission33Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission33Award.GetComponent<Image>().sprite = Gold;
                    mission33Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission33Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission33Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission33Status = 1;
                        }
                    }
                }
                // Un-lock mission 34
                Mission34.GetComponent<Image>().sprite = unLocked4;
                Mission34.GetComponent<Button>().interactable = true;
                Mission34.GetComponentInChildren<Text>().text = "34";
            }

            // Mission 34 won with reward 1 on a first try: status 1, and mission 35 opens.
            if (missionWon == 34)
            {
                Mission34Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission34Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission34Award.GetComponent<Image>().sprite = Silver;
                        mission34Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission34Award.GetComponent<Image>().sprite = Gold;
                    mission34Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission34Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission34Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission34Status = 1;
                        }
                    }
                }
                // Un-lock mission 35
                Mission35.GetComponent<Image>().sprite = unLocked4;
                Mission35.GetComponent<Button>().interactable = true;
                Mission35.GetComponentInChildren<Text>().text = "35";
            }

            // Mission 35 won. It opens mission 36.
            if (missionWon == 35)
            {
                Mission35Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission35Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission35Award.GetComponent<Image>().sprite = Silver;
                        mission35Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission35Award.GetComponent<Image>().sprite = Gold;
                    mission35Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission35Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission35Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission35Status = 1;
                        }
                    }
                }
                // Un-lock mission 36
                Mission36.GetComponent<Image>().sprite = unLocked4;
                Mission36.GetComponent<Button>().interactable = true;
                Mission36.GetComponentInChildren<Text>().text = "36";
            }

            // Mission 36 won with reward 2: Silver unless already Gold, and mission 37 opens.
            if (missionWon == 36)
            {
                Mission36Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission36Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission36Award.GetComponent<Image>().sprite = Silver;
                        mission36Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission36Award.GetComponent<Image>().sprite = Gold;
                    mission36Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission36Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission36Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission36Status = 1;
                        }
                    }
                }
                // Un-lock mission 37
                Mission37.GetComponent<Image>().sprite = unLocked4;
                Mission37.GetComponent<Button>().interactable = true;
                Mission37.GetComponentInChildren<Text>().text = "37";
            }

            // Mission 37 won. It opens mission 38.
            if (missionWon == 37)
            {
                Mission37Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission37Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission37Award.GetComponent<Image>().sprite = Silver;
                        mission37Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission37Award.GetComponent<Image>().sprite = Gold;
                    mission37Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission37Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission37Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission37Status = 1;
                        }
                    }
                }
                // Un-lock mission 38
                Mission38.GetComponent<Image>().sprite = unLocked4;
                Mission38.GetComponent<Button>().interactable = true;
                Mission38.GetComponentInChildren<Text>().text = "38";
            }

            // Mission 38 won with reward 3 after Silver: upgraded to Gold and status 3, and
            // mission 39 opens.
            if (missionWon == 38)
            {
                Mission38Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission38Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission38Award.GetComponent<Image>().sprite = Silver;
                        mission38Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission38Award.GetComponent<Image>().sprite = Gold;
                    mission38Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission38Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission38Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission38Status = 1;
                        }
                    }
                }
                // Un-lock mission 39
                Mission39.GetComponent<Image>().sprite = unLocked4;
                Mission39.GetComponent<Button>().interactable = true;
                Mission39.GetComponentInChildren<Text>().text = "39";
            }

            // Mission 39 won. It opens mission 40, the last button of group four.
            if (missionWon == 39)
            {
                Mission39Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission39Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission39Award.GetComponent<Image>().sprite = Silver;
                        mission39Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission39Award.GetComponent<Image>().sprite = Gold;
                    mission39Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission39Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission39Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission39Status = 1;
                        }
                    }
                }
                // Un-lock mission 40
                Mission40.GetComponent<Image>().sprite = unLocked4;
                Mission40.GetComponent<Button>().interactable = true;
                Mission40.GetComponentInChildren<Text>().text = "40";
            }

            // Mission 40 won. It is the last of group four, so no button is opened.
            if (missionWon == 40)
            {
                Mission40Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission40Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission40Award.GetComponent<Image>().sprite = Silver;
                        mission40Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission40Award.GetComponent<Image>().sprite = Gold;
                    mission40Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission40Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission40Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission40Status = 1;
                        }
                    }
                }
            }







            // Win blocks for group five open buttons with unLocked5. Mission 41 won with reward 1
            // on a first try: status 1, and mission 42 opens.
            if (missionWon == 41)
            {
                Mission41Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission41Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission41Award.GetComponent<Image>().sprite = Silver;
                        mission41Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission41Award.GetComponent<Image>().sprite = Gold;
                    mission41Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission41Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission41Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission41Status = 1;
                        }
                    }
                }
                // Un-lock mission 42 
                Mission42.GetComponent<Image>().sprite = unLocked5;
                Mission42.GetComponent<Button>().interactable = true;
                Mission42.GetComponentInChildren<Text>().text = "42";
            }

            // Mission 42 won with reward 2: Silver, status 2, and mission 43 opens.
            if (missionWon == 42)
            {
                Mission42Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission42Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission42Award.GetComponent<Image>().sprite = Silver;
                        mission42Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission42Award.GetComponent<Image>().sprite = Gold;
                    mission42Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission42Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission42Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission42Status = 1;
                        }
                    }
                }
                // Un-lock mission 43
                Mission43.GetComponent<Image>().sprite = unLocked5;
                Mission43.GetComponent<Button>().interactable = true;
                Mission43.GetComponentInChildren<Text>().text = "43";
            }

            // Mission 43 won. It opens mission 44.
            if (missionWon == 43)
            {
                Mission43Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission43Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission43Award.GetComponent<Image>().sprite = Silver;
                        mission43Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission43Award.GetComponent<Image>().sprite = Gold;
                    mission43Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission43Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission43Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission43Status = 1;
                        }
                    }
                }
                // Un-lock mission 44
                Mission44.GetComponent<Image>().sprite = unLocked5;
                Mission44.GetComponent<Button>().interactable = true;
                Mission44.GetComponentInChildren<Text>().text = "44";
            }

            // Mission 44 won with reward 3: Gold, status 3, and mission 45 opens.
            if (missionWon == 44)
            {
                Mission44Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission44Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission44Award.GetComponent<Image>().sprite = Silver;
                        mission44Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission44Award.GetComponent<Image>().sprite = Gold;
                    mission44Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission44Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission44Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission44Status = 1;
                        }
                    }
                }
                // Un-lock mission 45
                Mission45.GetComponent<Image>().sprite = unLocked5;
                Mission45.GetComponent<Button>().interactable = true;
                Mission45.GetComponentInChildren<Text>().text = "45";
            }

            // Mission 45 won. It opens mission 46.
            if (missionWon == 45)
            {
                Mission45Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission45Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission45Award.GetComponent<Image>().sprite = Silver;
                        mission45Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission45Award.GetComponent<Image>().sprite = Gold;
                    mission45Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission45Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission45Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission45Status = 1;
                        }
                    }
                }
                // Un-lock mission 46
                Mission46.GetComponent<Image>().sprite = unLocked5;
                Mission46.GetComponent<Button>().interactable = true;
                Mission46.GetComponentInChildren<Text>().text = "46";
            }

            // Mission 46 won with reward 1 while Silver: status stays 2, and mission 47 opens.
            if (missionWon == 46)
            {
                Mission46Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission46Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission46Award.GetComponent<Image>().sprite = Silver;
                        mission46Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission46Award.GetComponent<Image>().sprite = Gold;
                    mission46Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission46Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission46Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission46Status = 1;
                        }
                    }
                }
                // Un-lock mission 47
                Mission47.GetComponent<Image>().sprite = unLocked5;
                Mission47.GetComponent<Button>().interactable = true;
                Mission47.GetComponentInChildren<Text>().text = "47";
            }

            // Mission 47 won. It opens mission 48.
            if (missionWon == 47)
            {
                Mission47Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission47Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission47Award.GetComponent<Image>().sprite = Silver;
                        mission47Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission47Award.GetComponent<Image>().sprite = Gold;
                    mission47Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission47Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission47Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission47Status = 1;
                        }
                    }
                }
                // Un-lock mission 48
                Mission48.GetComponent<Image>().sprite = unLocked5;
                Mission48.GetComponent<Button>().interactable = true;
                Mission48.GetComponentInChildren<Text>().text = "48";
            }

            // Mission 48 won with reward 2 while Gold: unchanged, and mission 49 opens.
            if (missionWon == 48)
            {
                Mission48Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission48Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission48Award.GetComponent<Image>().sprite = Silver;
                        mission48Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission48Award.GetComponent<Image>().sprite = Gold;
                    mission48Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission48Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission48Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission48Status = 1;
                        }
                    }
                }
                // Un-lock mission 49
                Mission49.GetComponent<Image>().sprite = unLocked5;
                Mission49.GetComponent<Button>().interactable = true;
                Mission49.GetComponentInChildren<Text>().text = "49";
            }

            // Mission 49 won. It opens mission 50, the last mission button.
            if (missionWon == 49)
            {
                Mission49Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission49Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission49Award.GetComponent<Image>().sprite = Silver;
                        mission49Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission49Award.GetComponent<Image>().sprite = Gold;
                    mission49Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission49Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission49Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission49Status = 1;
                        }
                    }
                }
                // Un-lock mission 50 
                Mission50.GetComponent<Image>().sprite = unLocked5;
                Mission50.GetComponent<Button>().interactable = true;
                Mission50.GetComponentInChildren<Text>().text = "50";
            }

            // Mission 50 won. There is no mission after it, so only the medal and status are
            // updated.
            if (missionWon == 50)
            {
                Mission50Award.SetActive(true);

                if (theReward == 2) {

                    if (Mission50Award.GetComponent<Image>().sprite != Gold)
                    {
                        Mission50Award.GetComponent<Image>().sprite = Silver;
                        mission50Status = 2;
                    }
                }
                else if (theReward == 3) {
                    Mission50Award.GetComponent<Image>().sprite = Gold;
                    mission50Status = 3;
                }
                else if (theReward == 1) {
                    if (Mission50Award.GetComponent<Image>().sprite != Gold)
                    {
                        if (Mission50Award.GetComponent<Image>().sprite != Silver)
                        {
                            mission50Status = 1;
                        }
                    }
                }
            }





            // Writes all fifty statuses, not only the mission just won, so the file always matches
            // the fields in memory. If Save throws, the two resets below are skipped and the same
            // win is handled again on the next frame.
            Save();
            // Reset to 0 so a later changesMade raised without a new reward only shows the medal
            // and opens the next button. missionWon keeps its value and would select the same
            // mission again.
            theReward = 0;
            // Lowering the flag stops the win handling from running on the following frames. It
            // comes after Save, so the flag stays raised until the write has returned.
            changesMade = false;
        }
        


	}

    /// <summary>
    /// Copies the fifty status fields into a new PlayerSaves and rewrites ProgressInfo.dat under
    /// Application.persistentDataPath as JSON. Update calls it after each handled win; calling it
    /// at other times is harmless to the fields, because it only reads them.
    /// </summary>
    public void Save()
    {
        // A new object on each call, so nothing from an earlier save carries over. Any PlayerSaves
        // member not assigned below is written with the value a new PlayerSaves holds.
        PlayerSaves data = new PlayerSaves();

        // The fields map one-to-one, mission1Status to m1save through mission50Status to m50save,
        // and Load reads them back with the same pairs. JsonUtility keys the JSON by member name,
        // so renaming a PlayerSaves member means files written before the rename no longer fill
        // it.
        data.m1save = mission1Status;
        data.m2save = mission2Status;
        data.m3save = mission3Status;
        data.m4save = mission4Status;
        data.m5save = mission5Status;
        data.m6save = mission6Status;
        data.m7save = mission7Status;
        data.m8save = mission8Status;
        data.m9save = mission9Status;
        data.m10save = mission10Status;

        // Group two, missions 11–20, in the same pattern.
        data.m11save = mission11Status;
        data.m12save = mission12Status;
        data.m13save = mission13Status;
        data.m14save = mission14Status;
        data.m15save = mission15Status;
        data.m16save = mission16Status;
        data.m17save = mission17Status;
        data.m18save = mission18Status;
        data.m19save = mission19Status;
        data.m20save = mission20Status;

        // Group three, missions 21–30.
        data.m21save = mission21Status;
        data.m22save = mission22Status;
        data.m23save = mission23Status;
        data.m24save = mission24Status;
        data.m25save = mission25Status;
        data.m26save = mission26Status;
        data.m27save = mission27Status;
        data.m28save = mission28Status;
        data.m29save = mission29Status;
        data.m30save = mission30Status;

        // Group four, missions 31–40.
        data.m31save = mission31Status;
        data.m32save = mission32Status;
        data.m33save = mission33Status;
        data.m34save = mission34Status;
        data.m35save = mission35Status;
        data.m36save = mission36Status;
        data.m37save = mission37Status;
        data.m38save = mission38Status;
        data.m39save = mission39Status;
        data.m40save = mission40Status;

        // Group five, missions 41–50.
        data.m41save = mission41Status;
        data.m42save = mission42Status;
        data.m43save = mission43Status;
        data.m44save = mission44Status;
        data.m45save = mission45Status;
        data.m46save = mission46Status;
        data.m47save = mission47Status;
        data.m48save = mission48Status;
        data.m49save = mission49Status;
        data.m50save = mission50Status;

        // JsonUtility.ToJson turns the object into JSON using Unity's serializer, so each m*save
        // member must be a field that Unity can serialize for its value to reach the file.
        // File.WriteAllText creates the file or replaces its whole contents. The path is built
        // with a forward slash, exactly the string Load checks and reads.
        File.WriteAllText(Application.persistentDataPath + "/ProgressInfo.dat", JsonUtility.ToJson(data));
    }

    /// <summary>
    /// Copies saved statuses into the fields; Awake calls it before the first refresh. A missing
    /// file, JSON that cannot be parsed, or a null result leaves every status at its current value,
    /// which in a freshly loaded scene is the inspector value.
    /// </summary>
    public void Load()
    {
        // On a first launch there is no file, so nothing changes and every mission keeps its
        // inspector status.
        if (File.Exists(Application.persistentDataPath + "/ProgressInfo.dat"))
        {
            // Starts as null so the check after the try also covers the case where parsing threw.
            PlayerSaves data = null;
            // Only ArgumentException is caught. An error reading the file is not handled here, so
            // it leaves Load and therefore Awake.
            try
            {
                // JsonUtility.FromJson throws ArgumentException on text it cannot parse. Members
                // that are absent from the JSON keep the values a new PlayerSaves gives them.
                data = JsonUtility.FromJson<PlayerSaves>(File.ReadAllText(Application.persistentDataPath + "/ProgressInfo.dat"));
            }
            catch (System.ArgumentException)
            {
            }
            // Reached with null after a parse error was caught, or when FromJson returns null.
            // Returning here leaves the fields as they were instead of copying from nothing.
            if (data == null)
            {
                return;
            }

            // Values are copied without range checks, so an edited 7 or -1 reaches the refresh
            // pass. There, 7 counts as completed with no sprite change and -1 counts as not
            // completed.
            mission1Status = data.m1save;
            mission2Status = data.m2save;
            mission3Status = data.m3save;
            mission4Status = data.m4save;
            mission5Status = data.m5save;
            mission6Status = data.m6save;
            mission7Status = data.m7save;
            mission8Status = data.m8save;
            mission9Status = data.m9save;
            mission10Status = data.m10save;

            // Group two statuses.
            mission11Status = data.m11save;
            mission12Status = data.m12save;
            mission13Status = data.m13save;
            mission14Status = data.m14save;
            mission15Status = data.m15save;
            mission16Status = data.m16save;
            mission17Status = data.m17save;
            mission18Status = data.m18save;
            mission19Status = data.m19save;
            mission20Status = data.m20save;

            // Group three statuses.
            mission21Status = data.m21save;
            mission22Status = data.m22save;
            mission23Status = data.m23save;
            mission24Status = data.m24save;
            mission25Status = data.m25save;
            mission26Status = data.m26save;
            mission27Status = data.m27save;
            mission28Status = data.m28save;
            mission29Status = data.m29save;
            mission30Status = data.m30save;

            // Group four statuses.
            mission31Status = data.m31save;
            mission32Status = data.m32save;
            mission33Status = data.m33save;
            mission34Status = data.m34save;
            mission35Status = data.m35save;
            mission36Status = data.m36save;
            mission37Status = data.m37save;
            mission38Status = data.m38save;
            mission39Status = data.m39save;
            mission40Status = data.m40save;

            // Group five statuses; after this the refresh armed in Awake draws them on the first
            // Update.
            mission41Status = data.m41save;
            mission42Status = data.m42save;
            mission43Status = data.m43save;
            mission44Status = data.m44save;
            mission45Status = data.m45save;
            mission46Status = data.m46save;
            mission47Status = data.m47save;
            mission48Status = data.m48save;
            mission49Status = data.m49save;
            mission50Status = data.m50save;
        }
    }
}
