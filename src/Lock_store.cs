/*
 * Holds GameObject references assigned in the Inspector, one field for each level from 2 to 100.
 * It publishes itself through a static field set in Awake, so other scripts can reach these
 * markers without searching the scene. No code here shows, hides or reads the markers; the fields
 * only hold the references.
 */
using UnityEngine;

public class Lock_store : MonoBehaviour {
	/// <summary>
	/// Each LockN holds the marker for level N. Numbering starts at 2, so level 1 has no marker.
	/// Any field left unassigned in the Inspector stays null.
	/// </summary>
	public GameObject Lock2;
	public GameObject Lock3;
	public GameObject Lock4;
	public GameObject Lock5;
	public GameObject Lock6;
	public GameObject Lock7;
	public GameObject Lock8;
	public GameObject Lock9;
	public GameObject Lock10;
	public GameObject Lock11;
	public GameObject Lock12;
	public GameObject Lock13;
	public GameObject Lock14;
	public GameObject Lock15;
	public GameObject Lock16;
	public GameObject Lock17;
	public GameObject Lock18;
	public GameObject Lock19;
	public GameObject Lock20;
	public GameObject Lock21;
	public GameObject Lock22;
	public GameObject Lock23;
	public GameObject Lock24;
	public GameObject Lock25;
	public GameObject Lock26;
	public GameObject Lock27;
	public GameObject Lock28;
	public GameObject Lock29;
	public GameObject Lock30;
	public GameObject Lock31;
	public GameObject Lock32;
	public GameObject Lock33;
	public GameObject Lock34;
	public GameObject Lock35;
	public GameObject Lock36;
	public GameObject Lock37;
	public GameObject Lock38;
	public GameObject Lock39;
	public GameObject Lock40;
	public GameObject Lock41;
	public GameObject Lock42;
	public GameObject Lock43;
	public GameObject Lock44;
	public GameObject Lock45;
	public GameObject Lock46;
	public GameObject Lock47;
	public GameObject Lock48;
	public GameObject Lock49;
	public GameObject Lock50;
	public GameObject Lock51;
	public GameObject Lock52;
	public GameObject Lock53;
	public GameObject Lock54;
	public GameObject Lock55;
	public GameObject Lock56;
	public GameObject Lock57;
	public GameObject Lock58;
	public GameObject Lock59;
	public GameObject Lock60;
	public GameObject Lock61;
	public GameObject Lock62;
	public GameObject Lock63;
	public GameObject Lock64;
	public GameObject Lock65;
	public GameObject Lock66;
	public GameObject Lock67;
	public GameObject Lock68;
	public GameObject Lock69;
	public GameObject Lock70;
	public GameObject Lock71;
	public GameObject Lock72;
	public GameObject Lock73;
	public GameObject Lock74;
	public GameObject Lock75;
	public GameObject Lock76;
	public GameObject Lock77;
	public GameObject Lock78;
	public GameObject Lock79;
	public GameObject Lock80;
	public GameObject Lock81;
	public GameObject Lock82;
	public GameObject Lock83;
	public GameObject Lock84;
	public GameObject Lock85;
	public GameObject Lock86;
	public GameObject Lock87;
	public GameObject Lock88;
	public GameObject Lock89;
	public GameObject Lock90;
	public GameObject Lock91;
	public GameObject Lock92;
	public GameObject Lock93;
	public GameObject Lock94;
	public GameObject Lock95;
	public GameObject Lock96;
	public GameObject Lock97;
	public GameObject Lock98;
	public GameObject Lock99;
	public GameObject Lock100;
    /// <summary>
    /// Shared handle to the component. It is null until some instance's Awake has run, and if
    /// several instances exist, the one whose Awake ran last is kept.
    /// </summary>
    public static Lock_store lockstore_script;
    /// <summary>
    /// Awake runs before any Start, so readers that wait until Start or later find the field set. A
    /// reader in another object's Awake may run first and see null.
    /// </summary>
    void Awake () {
        lockstore_script = this;	
    }
}
