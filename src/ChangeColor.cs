/*
 * Reskins the level once, as it starts, from the number in ChooseColor.color. Start copies that
 * number, and a chain of ten branches for values 1 to 10 each gives one background material, one
 * primary and one accent material to the walls, obstacles, damage objects, spikes, bullet, tail
 * and nine player objects, then switches trail objects on or off. Nothing runs after Start, so a
 * new choice only shows once the scene is loaded again, which each ChooseColor method does. Any
 * other value leaves every object as the scene set it.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every public field must be assigned in the Inspector before the scene starts, because whichever
/// branch runs uses each of its fields without a null check. An empty field throws at that line,
/// and the rest of that branch is skipped.
/// </summary>
public class ChangeColor : MonoBehaviour
{
    /// <summary>
    /// Eleven materials that Start only reads. Each branch picks one for the background, one as the
    /// primary colour and one as the accent, and no material is created or changed here.
    /// </summary>
    public Material RedCol;
    public Material BlueCol;
    public Material OrangeCol;
    public Material BlackCol;
    public Material GreenCol;
    public Material PurpleCol;
    public Material YellowCol;  
    public Material whiteCol;
    public Material GrayCol;
    public Material lightPurpleCol;
    public Material darkGreenCol;

    /// <summary>
    /// Copy of ChooseColor.color taken once in Start and never refreshed, so changing the static
    /// while this scene runs has no effect until the scene is loaded again.
    /// </summary>
    private int ColorChangerVal;
    /// <summary>
    /// Objects recoloured by Start. Apart from background, each takes the same role in every
    /// branch: wall1, wall2, obstacle2, damage1, spike2, spike4, spike6 and tail always take the
    /// primary material, while obstacle1, damage2, spike1, spike3, spike5 and bullet always take
    /// the accent.
    /// </summary>
    public GameObject background;
    public GameObject wall1;
    public GameObject wall2;
    public GameObject obstacle1;
    public GameObject obstacle2;
    public GameObject damage1;
    public GameObject damage2;
    public GameObject spike1;
    public GameObject spike2;
    public GameObject spike3;
    public GameObject spike4;
    public GameObject spike5;
    public GameObject spike6;
    public GameObject bullet;
    public GameObject tail;
    /// <summary>
    /// player1 to player3 take the primary material and player4 to player9 take the accent, in
    /// every branch.
    /// </summary>
    public GameObject player1;
    public GameObject player2;
    public GameObject player3;
    public GameObject player4;
    public GameObject player5;
    public GameObject player6;
    public GameObject player7;
    public GameObject player8;
    public GameObject player9;
    /// <summary>
    /// Trail objects switched with SetActive. In branches 1 to 7, 9 and 10, exactly one of redTail,
    /// blueTrail and GreenTrail is left active. Branch 8 turns all three off and turns blackTail
    /// on. Only branch 8 touches blackTail, so every other branch leaves it in the active state
    /// saved in the scene.
    /// </summary>
    public GameObject redTail;
    public GameObject blueTrail;
    public GameObject GreenTrail;
    public GameObject blackTail;

    /// <summary>
    /// Runs once, before the component's first frame. The if/else chain lets at most one branch
    /// run, and every branch assigns the same 24 renderers, so the result depends only on the value
    /// read here and not on what the scene started with.
    /// </summary>
    void Start()
    {
        // ChooseColor.color starts at 1 and changes only through its button methods, so a level
        // opened before any choice gets branch 1. Because the field is static, it keeps its value
        // across SceneManager.LoadScene calls.
        ColorChangerVal = ChooseColor.color;
        // Value 1: BlackCol background, RedCol primary and OrangeCol accent, with redTail as the
        // trail left on.
        if (ColorChangerVal == 1)//RED
        {
            // The background takes a material of its own, apart from the primary and accent pair.
            // BlackCol is also used here by branches 2, 3 and 5.
            background.gameObject.GetComponent<Renderer>().material = BlackCol;
            // GetComponent<Renderer>() is looked up again on each line. If one of these objects
            // has no Renderer, the call returns null and the assignment throws. The branch then
            // stops partway, with earlier objects already recoloured and the trails not yet
            // switched.
            wall1.gameObject.GetComponent<Renderer>().material = RedCol;
            wall2.gameObject.GetComponent<Renderer>().material = RedCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = OrangeCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = RedCol;
            damage1.gameObject.GetComponent<Renderer>().material = RedCol;
            damage2.gameObject.GetComponent<Renderer>().material = OrangeCol;
            // Odd-numbered spikes take the accent and even-numbered spikes take the primary
            // material. This holds in all ten branches.
            spike1.gameObject.GetComponent<Renderer>().material = OrangeCol;
            spike3.gameObject.GetComponent<Renderer>().material = OrangeCol;
            spike5.gameObject.GetComponent<Renderer>().material = OrangeCol;
            spike2.gameObject.GetComponent<Renderer>().material = RedCol;
            spike4.gameObject.GetComponent<Renderer>().material = RedCol;
            spike6.gameObject.GetComponent<Renderer>().material = RedCol;
            // The bullet takes the accent material, like obstacle1 and damage2, so it contrasts
            // with the primary-coloured walls.
            bullet.gameObject.GetComponent<Renderer>().material = OrangeCol;
            tail.gameObject.GetComponent<Renderer>().material = RedCol;
            // The first three player objects share the primary with the tail, and the remaining
            // six carry the accent.
            player1.gameObject.GetComponent<Renderer>().material = RedCol;
            player2.gameObject.GetComponent<Renderer>().material = RedCol;
            player3.gameObject.GetComponent<Renderer>().material = RedCol;
            player4.gameObject.GetComponent<Renderer>().material = OrangeCol;
            player5.gameObject.GetComponent<Renderer>().material = OrangeCol;
            player6.gameObject.GetComponent<Renderer>().material = OrangeCol;
            player7.gameObject.GetComponent<Renderer>().material = OrangeCol;
            player8.gameObject.GetComponent<Renderer>().material = OrangeCol;
            player9.gameObject.GetComponent<Renderer>().material = OrangeCol;
            // The trail switches run after all 24 material assignments, so a throwing assignment
            // above leaves every trail in its scene state.
            GreenTrail.SetActive(false);
            blueTrail.SetActive(false);
            redTail.SetActive(true);
        }
        else if (ColorChangerVal == 2) //BLUE
        {
            // Value 2: BlackCol background, BlueCol primary and GreenCol accent. The trail turned
            // on is GreenTrail, not blueTrail.
            background.gameObject.GetComponent<Renderer>().material = BlackCol;
            wall1.gameObject.GetComponent<Renderer>().material = BlueCol;
            wall2.gameObject.GetComponent<Renderer>().material = BlueCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = GreenCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = BlueCol;
            damage1.gameObject.GetComponent<Renderer>().material = BlueCol;
            damage2.gameObject.GetComponent<Renderer>().material = GreenCol;
            spike1.gameObject.GetComponent<Renderer>().material = GreenCol;
            spike3.gameObject.GetComponent<Renderer>().material = GreenCol;
            spike5.gameObject.GetComponent<Renderer>().material = GreenCol;
            spike2.gameObject.GetComponent<Renderer>().material = BlueCol;
            spike4.gameObject.GetComponent<Renderer>().material = BlueCol;
            spike6.gameObject.GetComponent<Renderer>().material = BlueCol;
            bullet.gameObject.GetComponent<Renderer>().material = GreenCol;
            tail.gameObject.GetComponent<Renderer>().material = BlueCol;
            player1.gameObject.GetComponent<Renderer>().material = BlueCol;
            player2.gameObject.GetComponent<Renderer>().material = BlueCol;
            player3.gameObject.GetComponent<Renderer>().material = BlueCol;
            player4.gameObject.GetComponent<Renderer>().material = GreenCol;
            player5.gameObject.GetComponent<Renderer>().material = GreenCol;
            player6.gameObject.GetComponent<Renderer>().material = GreenCol;
            player7.gameObject.GetComponent<Renderer>().material = GreenCol;
            player8.gameObject.GetComponent<Renderer>().material = GreenCol;
            player9.gameObject.GetComponent<Renderer>().material = GreenCol;
            // GreenTrail is on here, as it is in branches 6, 7 and 9.
            GreenTrail.SetActive(true);
            blueTrail.SetActive(false);
            redTail.SetActive(false);
        }
        else if (ColorChangerVal == 3) //GREEN
        {
            // Value 3: BlackCol background, GreenCol primary and PurpleCol accent. blueTrail is
            // the trail turned on.
            background.gameObject.GetComponent<Renderer>().material = BlackCol;
            wall1.gameObject.GetComponent<Renderer>().material = GreenCol;
            wall2.gameObject.GetComponent<Renderer>().material = GreenCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = PurpleCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = GreenCol;
            damage1.gameObject.GetComponent<Renderer>().material = GreenCol;
            damage2.gameObject.GetComponent<Renderer>().material = PurpleCol;
            spike1.gameObject.GetComponent<Renderer>().material = PurpleCol;
            spike3.gameObject.GetComponent<Renderer>().material = PurpleCol;
            spike5.gameObject.GetComponent<Renderer>().material = PurpleCol;
            spike2.gameObject.GetComponent<Renderer>().material = GreenCol;
            spike4.gameObject.GetComponent<Renderer>().material = GreenCol;
            spike6.gameObject.GetComponent<Renderer>().material = GreenCol;
            // The bullet takes PurpleCol, the same accent as obstacle1, damage2, the odd spikes
            // and player4 to player9.
            bullet.gameObject.GetComponent<Renderer>().material = PurpleCol;
            tail.gameObject.GetComponent<Renderer>().material = GreenCol;
            player1.gameObject.GetComponent<Renderer>().material = GreenCol;
            player2.gameObject.GetComponent<Renderer>().material = GreenCol;
            player3.gameObject.GetComponent<Renderer>().material = GreenCol;
            player4.gameObject.GetComponent<Renderer>().material = PurpleCol;
            player5.gameObject.GetComponent<Renderer>().material = PurpleCol;
            player6.gameObject.GetComponent<Renderer>().material = PurpleCol;
            player7.gameObject.GetComponent<Renderer>().material = PurpleCol;
            player8.gameObject.GetComponent<Renderer>().material = PurpleCol;
            player9.gameObject.GetComponent<Renderer>().material = PurpleCol;
            GreenTrail.SetActive(false);
            // blueTrail is on only in this branch and in branch 5.
            blueTrail.SetActive(true);
            redTail.SetActive(false);
        }
        else if (ColorChangerVal == 4) //YELLOW
        {
            // Value 4 is the only scheme that uses OrangeCol as its background. YellowCol is the
            // primary and whiteCol the accent, and YellowCol appears in no other branch.
            background.gameObject.GetComponent<Renderer>().material = OrangeCol;
            wall1.gameObject.GetComponent<Renderer>().material = YellowCol;
            wall2.gameObject.GetComponent<Renderer>().material = YellowCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = whiteCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = YellowCol;
            damage1.gameObject.GetComponent<Renderer>().material = YellowCol;
            damage2.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike1.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike3.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike5.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike2.gameObject.GetComponent<Renderer>().material = YellowCol;
            spike4.gameObject.GetComponent<Renderer>().material = YellowCol;
            spike6.gameObject.GetComponent<Renderer>().material = YellowCol;
            bullet.gameObject.GetComponent<Renderer>().material = whiteCol;
            tail.gameObject.GetComponent<Renderer>().material = YellowCol;
            player1.gameObject.GetComponent<Renderer>().material = YellowCol;
            player2.gameObject.GetComponent<Renderer>().material = YellowCol;
            player3.gameObject.GetComponent<Renderer>().material = YellowCol;
            player4.gameObject.GetComponent<Renderer>().material = whiteCol;
            player5.gameObject.GetComponent<Renderer>().material = whiteCol;
            player6.gameObject.GetComponent<Renderer>().material = whiteCol;
            player7.gameObject.GetComponent<Renderer>().material = whiteCol;
            player8.gameObject.GetComponent<Renderer>().material = whiteCol;
            player9.gameObject.GetComponent<Renderer>().material = whiteCol;
            // redTail is on, the same trail as in branches 1 and 10.
            GreenTrail.SetActive(false);
            blueTrail.SetActive(false);
            redTail.SetActive(true);
        }
        else if (ColorChangerVal == 5) //PURPLE
        {
            // Value 5: BlackCol background, PurpleCol primary and BlueCol accent. This reverses
            // the roles of these two materials in branch 3's neighbour, branch 9, where BlueCol is
            // the primary.
            background.gameObject.GetComponent<Renderer>().material = BlackCol;
            wall1.gameObject.GetComponent<Renderer>().material = PurpleCol;
            wall2.gameObject.GetComponent<Renderer>().material = PurpleCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = BlueCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = PurpleCol;
            damage1.gameObject.GetComponent<Renderer>().material = PurpleCol;
            damage2.gameObject.GetComponent<Renderer>().material = BlueCol;
            spike1.gameObject.GetComponent<Renderer>().material = BlueCol;
            spike3.gameObject.GetComponent<Renderer>().material = BlueCol;
            spike5.gameObject.GetComponent<Renderer>().material = BlueCol;
            spike2.gameObject.GetComponent<Renderer>().material = PurpleCol;
            spike4.gameObject.GetComponent<Renderer>().material = PurpleCol;
            spike6.gameObject.GetComponent<Renderer>().material = PurpleCol;
            bullet.gameObject.GetComponent<Renderer>().material = BlueCol;
            tail.gameObject.GetComponent<Renderer>().material = PurpleCol;
            player1.gameObject.GetComponent<Renderer>().material = PurpleCol;
            player2.gameObject.GetComponent<Renderer>().material = PurpleCol;
            player3.gameObject.GetComponent<Renderer>().material = PurpleCol;
            player4.gameObject.GetComponent<Renderer>().material = BlueCol;
            player5.gameObject.GetComponent<Renderer>().material = BlueCol;
            player6.gameObject.GetComponent<Renderer>().material = BlueCol;
            player7.gameObject.GetComponent<Renderer>().material = BlueCol;
            player8.gameObject.GetComponent<Renderer>().material = BlueCol;
            player9.gameObject.GetComponent<Renderer>().material = BlueCol;
            // Same trail choice as branch 3: only blueTrail is on.
            GreenTrail.SetActive(false);
            blueTrail.SetActive(true);
            redTail.SetActive(false);
        }
        else if (ColorChangerVal == 6) //WHITE
        {
            // Value 6 has a whiteCol background, GreenCol primary and RedCol accent. It uses the
            // same primary as value 3 but a different background, accent and trail.
            background.gameObject.GetComponent<Renderer>().material = whiteCol;
            wall1.gameObject.GetComponent<Renderer>().material = GreenCol;
            wall2.gameObject.GetComponent<Renderer>().material = GreenCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = RedCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = GreenCol;
            damage1.gameObject.GetComponent<Renderer>().material = GreenCol;
            damage2.gameObject.GetComponent<Renderer>().material = RedCol;
            spike1.gameObject.GetComponent<Renderer>().material = RedCol;
            spike3.gameObject.GetComponent<Renderer>().material = RedCol;
            spike5.gameObject.GetComponent<Renderer>().material = RedCol;
            spike2.gameObject.GetComponent<Renderer>().material = GreenCol;
            spike4.gameObject.GetComponent<Renderer>().material = GreenCol;
            spike6.gameObject.GetComponent<Renderer>().material = GreenCol;
            bullet.gameObject.GetComponent<Renderer>().material = RedCol;
            tail.gameObject.GetComponent<Renderer>().material = GreenCol;
            player1.gameObject.GetComponent<Renderer>().material = GreenCol;
            player2.gameObject.GetComponent<Renderer>().material = GreenCol;
            player3.gameObject.GetComponent<Renderer>().material = GreenCol;
            player4.gameObject.GetComponent<Renderer>().material = RedCol;
            player5.gameObject.GetComponent<Renderer>().material = RedCol;
            player6.gameObject.GetComponent<Renderer>().material = RedCol;
            player7.gameObject.GetComponent<Renderer>().material = RedCol;
            player8.gameObject.GetComponent<Renderer>().material = RedCol;
            player9.gameObject.GetComponent<Renderer>().material = RedCol;
            // GreenTrail is on and the other two trails are off.
            GreenTrail.SetActive(true);
            blueTrail.SetActive(false);
            redTail.SetActive(false);
        }
        else if (ColorChangerVal == 7) //BLACK
        {
            // Value 7: GreenCol background, BlackCol primary and whiteCol accent. Here GreenCol
            // fills the background rather than any object.
            background.gameObject.GetComponent<Renderer>().material = GreenCol;
            wall1.gameObject.GetComponent<Renderer>().material = BlackCol;
            wall2.gameObject.GetComponent<Renderer>().material = BlackCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = whiteCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = BlackCol;
            damage1.gameObject.GetComponent<Renderer>().material = BlackCol;
            damage2.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike1.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike3.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike5.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike2.gameObject.GetComponent<Renderer>().material = BlackCol;
            spike4.gameObject.GetComponent<Renderer>().material = BlackCol;
            spike6.gameObject.GetComponent<Renderer>().material = BlackCol;
            bullet.gameObject.GetComponent<Renderer>().material = whiteCol;
            tail.gameObject.GetComponent<Renderer>().material = BlackCol;
            player1.gameObject.GetComponent<Renderer>().material = BlackCol;
            player2.gameObject.GetComponent<Renderer>().material = BlackCol;
            player3.gameObject.GetComponent<Renderer>().material = BlackCol;
            player4.gameObject.GetComponent<Renderer>().material = whiteCol;
            player5.gameObject.GetComponent<Renderer>().material = whiteCol;
            player6.gameObject.GetComponent<Renderer>().material = whiteCol;
            player7.gameObject.GetComponent<Renderer>().material = whiteCol;
            player8.gameObject.GetComponent<Renderer>().material = whiteCol;
            player9.gameObject.GetComponent<Renderer>().material = whiteCol;
            // Value 7 keeps GreenTrail, even though its primary material is BlackCol.
            GreenTrail.SetActive(true);
            blueTrail.SetActive(false);
            redTail.SetActive(false);
        }
        else if (ColorChangerVal == 8) //GRAY
        {
            // Value 8 shares its primary and accent with value 7 (BlackCol and whiteCol). It
            // differs only in the GrayCol background, the one use of GrayCol, and in its trail
            // handling.
            background.gameObject.GetComponent<Renderer>().material = GrayCol;
            wall1.gameObject.GetComponent<Renderer>().material = BlackCol;
            wall2.gameObject.GetComponent<Renderer>().material = BlackCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = whiteCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = BlackCol;
            damage1.gameObject.GetComponent<Renderer>().material = BlackCol;
            damage2.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike1.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike3.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike5.gameObject.GetComponent<Renderer>().material = whiteCol;
            spike2.gameObject.GetComponent<Renderer>().material = BlackCol;
            spike4.gameObject.GetComponent<Renderer>().material = BlackCol;
            spike6.gameObject.GetComponent<Renderer>().material = BlackCol;
            bullet.gameObject.GetComponent<Renderer>().material = whiteCol;
            tail.gameObject.GetComponent<Renderer>().material = BlackCol;
            player1.gameObject.GetComponent<Renderer>().material = BlackCol;
            player2.gameObject.GetComponent<Renderer>().material = BlackCol;
            player3.gameObject.GetComponent<Renderer>().material = BlackCol;
            player4.gameObject.GetComponent<Renderer>().material = whiteCol;
            player5.gameObject.GetComponent<Renderer>().material = whiteCol;
            player6.gameObject.GetComponent<Renderer>().material = whiteCol;
            player7.gameObject.GetComponent<Renderer>().material = whiteCol;
            player8.gameObject.GetComponent<Renderer>().material = whiteCol;
            player9.gameObject.GetComponent<Renderer>().material = whiteCol;
            // The only branch that turns all three coloured trails off and switches on blackTail.
            // Since the other branches never turn blackTail off, a blackTail saved as active in
            // the scene would show next to their chosen trail.
            GreenTrail.SetActive(false);
            blueTrail.SetActive(false);
            redTail.SetActive(false);
            blackTail.SetActive(true);
        }
        else if (ColorChangerVal == 9) //LIGHT PURPLE
        {
            // Value 9: the only use of darkGreenCol, as the background. BlueCol is the primary and
            // lightPurpleCol the accent.
            background.gameObject.GetComponent<Renderer>().material = darkGreenCol;
            wall1.gameObject.GetComponent<Renderer>().material = BlueCol;
            wall2.gameObject.GetComponent<Renderer>().material = BlueCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = BlueCol;
            damage1.gameObject.GetComponent<Renderer>().material = BlueCol;
            damage2.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            spike1.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            spike3.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            spike5.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            spike2.gameObject.GetComponent<Renderer>().material = BlueCol;
            spike4.gameObject.GetComponent<Renderer>().material = BlueCol;
            spike6.gameObject.GetComponent<Renderer>().material = BlueCol;
            // lightPurpleCol is the accent in both this branch and branch 10, so bullet,
            // obstacle1, damage2, the odd spikes and player4 to player9 look the same in both.
            bullet.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            tail.gameObject.GetComponent<Renderer>().material = BlueCol;
            player1.gameObject.GetComponent<Renderer>().material = BlueCol;
            player2.gameObject.GetComponent<Renderer>().material = BlueCol;
            player3.gameObject.GetComponent<Renderer>().material = BlueCol;
            player4.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player5.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player6.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player7.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player8.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player9.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            // GreenTrail is on and the other two are off, as in branch 2.
            GreenTrail.SetActive(true);
            blueTrail.SetActive(false);
            redTail.SetActive(false);
        }
        else if (ColorChangerVal == 10) //DARK GREEN
        {
            // Value 10: PurpleCol background, RedCol primary and lightPurpleCol accent. It shares
            // branch 1's primary and trail but swaps OrangeCol for lightPurpleCol as the accent.
            background.gameObject.GetComponent<Renderer>().material = PurpleCol;
            wall1.gameObject.GetComponent<Renderer>().material = RedCol;
            wall2.gameObject.GetComponent<Renderer>().material = RedCol;
            obstacle1.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            obstacle2.gameObject.GetComponent<Renderer>().material = RedCol;
            damage1.gameObject.GetComponent<Renderer>().material = RedCol;
            damage2.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            spike1.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            spike3.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            spike5.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            spike2.gameObject.GetComponent<Renderer>().material = RedCol;
            spike4.gameObject.GetComponent<Renderer>().material = RedCol;
            spike6.gameObject.GetComponent<Renderer>().material = RedCol;
            bullet.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            tail.gameObject.GetComponent<Renderer>().material = RedCol;
            player1.gameObject.GetComponent<Renderer>().material = RedCol;
            player2.gameObject.GetComponent<Renderer>().material = RedCol;
            player3.gameObject.GetComponent<Renderer>().material = RedCol;
            player4.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player5.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player6.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player7.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player8.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            player9.gameObject.GetComponent<Renderer>().material = lightPurpleCol;
            // redTail is the trail left on. Values below 1 or above 10 fail every test above, so
            // no material or trail is changed for them.
            GreenTrail.SetActive(false);
            blueTrail.SetActive(false);
            redTail.SetActive(true);
        }
    }

    

}
