/*
 * Steers, boosts and poses a motorbike whose GameObject is looked up by name in Start and kept in
 * bikeobj. Each frame, Update moves the bike sideways by device tilt and clamps its x to a fixed
 * lane range. It then picks a left, right or centre lean pose, spins the tagged tyres and lets a
 * raised speed fall back toward 600. The public methods accelerate, stopaccelerate, stunt, left,
 * right, leftup and rightup are meant to be called from input handlers. They share the booster
 * flag and the isaccident and movespeed fields of the bike's bikescript component. Almost every
 * step finds scene objects by name or tag at call time, so those objects must exist when each
 * method runs.
 */
using System;


using UnityEngine;

/// <summary>
/// The tag on bikeobj ("biker1", "biker2" or "biker3") chooses which rider offsets and stunt set
/// are used; with any other tag the rider pose is left alone but tyres and speed still change.
/// </summary>
public class speedmanager : MonoBehaviour
{
	/// <summary>
	/// The bike root; Start overwrites whatever the inspector held, so it is always the object
	/// found by name, and a null here makes every later method throw.
	/// </summary>
	public GameObject bikeobj;

	/// <summary>
	/// True between accelerate and stopaccelerate; while it is set, Update skips the speed decay so
	/// a boost is not bled off.
	/// </summary>
	public bool booster;

	public Transform target;

	public virtual void Start()
	{
		// GameObject.Find returns null when no active object has this name, so the bike must be
		// active in the scene before Start runs.
		bikeobj = GameObject.Find("finalbiker");
	}

	/// <summary>
	/// Runs once per frame; steering and clamping are skipped after an accident, but tyre spin and
	/// speed decay still run.
	/// </summary>
	public virtual void Update()
	{
		// The cast assumes bikeobj carries a bikescript component; without one the cast result is
		// null and reading isaccident throws.
		if (!((bikescript)bikeobj.GetComponent(typeof(bikescript))).isaccident)
		{
			// Tilt drives a sideways move in the bike's own space, with no frame-time scaling: a
			// tilt of 0.2 moves it 14 units this frame.
			bikeobj.transform.Translate(Input.acceleration.x * 70, 0, 0);
			// Left lane bound: an x at or below -2130.512 is pinned there and y is reset to the
			// same road height as the right bound, so a move past the edge never leaves the bike
			// off the road.
			if (bikeobj.transform.position.x <= -2130.512f)
			{
				float _temp_pos_x = -2130.512f;
				Vector3 _temp_pos = bikeobj.transform.position;
				float _temp_pos_y;
				_temp_pos.x = _temp_pos_x;
				bikeobj.transform.position = _temp_pos;
				_temp_pos_y = -0.1455917f;
				Vector3 _temp_pos1 = bikeobj.transform.position;
				_temp_pos1.y = _temp_pos_y;
				bikeobj.transform.position = _temp_pos1;
			}
			// Right lane bound, handled the same way; together the two checks keep x within
			// [-2130.512, -1975.234] after each steering frame.
			if (bikeobj.transform.position.x >= -1975.234f)
			{
				float _temp_pos_x1 = -1975.234f;
				Vector3 _temp_pos2 = bikeobj.transform.position;
				float _temp_pos2_y;
				_temp_pos2.x = _temp_pos_x1;
				bikeobj.transform.position = _temp_pos2;
				_temp_pos2_y = -0.1455917f;
				Vector3 _temp_pos3 = bikeobj.transform.position;
				_temp_pos3.y = _temp_pos2_y;
				bikeobj.transform.position = _temp_pos3;
			}
			// A dead zone of ±0.05 keeps small hand shake from leaning the bike; for example, x =
			// -0.03 falls through to the centre pose and x = -0.2 picks the left lean.
			if (Input.acceleration.x < -0.05f)
			{
				print("\n acceleration is 0");
				setleftpos();
			}
			else
			{
				if (Input.acceleration.x > 0.05f)
				{
					print("\n acceleration is 0");
					setrightpos();
				}
				else
				{
					setcenterpos();
				}
			}
		}
		// Forces every tyre's spin clip to speed 5 each frame; FindGameObjectsWithTag only returns
		// active objects, so the array is empty, and the loop does nothing, when no tyres are
		// active.
		int i = 0;
		GameObject[] tyres = null;
		tyres = GameObject.FindGameObjectsWithTag("tyrebk");
		for (i = 0; i < tyres.Length; i++)
		{
			if (tyres[i] != null)
			{
				tyres[i].animation["suzukitire"].speed = 5f;
			}
		}
		// With no boost, speed drops by 10 per frame while above 600; because the check comes
		// before the subtraction, 605 becomes 595, so the speed can end up to 9 below 600.
		if (!booster)
		{
			if (((bikescript)bikeobj.GetComponent(typeof(bikescript))).movespeed > 600)
			{
				((bikescript)bikeobj.GetComponent(typeof(bikescript))).movespeed = ((bikescript)bikeobj.GetComponent(typeof(bikescript))).movespeed - 10;
			}
		}
	}

	/// <summary>
	/// Boost handler: the flame child is shown even after an accident, but the speed change and the
	/// booster flag only apply when there has been none.
	/// </summary>
	public virtual void accelerate()
	{
		// FindChild searches only direct children of the bike, so the flame must sit one level
		// below bikeobj.
		bikeobj.transform.FindChild("Flame").gameObject.SetActiveRecursively(true);
		if (!((bikescript)bikeobj.GetComponent(typeof(bikescript))).isaccident)
		{
			booster = true;
			// Adds 100 while speed is under 1000, so one call can take 950 to 1050; repeated calls
			// stop adding once speed reaches 1000 or more.
			if (((bikescript)bikeobj.GetComponent(typeof(bikescript))).movespeed < 1000)
			{
				((bikescript)bikeobj.GetComponent(typeof(bikescript))).movespeed = ((bikescript)bikeobj.GetComponent(typeof(bikescript))).movespeed + 100;
			}
		}
	}

	/// <summary>
	/// Ends the boost; clearing booster lets Update's decay pull movespeed back down toward 600.
	/// </summary>
	public virtual void stopaccelerate()
	{
		bikeobj.transform.FindChild("Flame").gameObject.SetActiveRecursively(false);
		booster = false;
	}

	/// <summary>
	/// Plays one random stunt clip and its sound for the current bike tag; the flame is hidden
	/// first, even if no stunt starts or an accident has happened.
	/// </summary>
	public virtual void stunt()
	{
		bikeobj.transform.FindChild("Flame").gameObject.SetActiveRecursively(false);
		if (!((bikescript)bikeobj.GetComponent(typeof(bikescript))).isaccident)
		{
			int stuntno = 0;
			string soundname = null;
			// The three tag checks are separate ifs, but a tag matches at most one of them, so at
			// most one stunt set runs per call.
			if (bikeobj.tag == "biker1")
			{
				// A new stunt starts only when none of the listed clips is playing, so pressing
				// again mid-stunt does nothing; one of the five checks looks at the bike object,
				// not the rider.
				if (!GameObject.Find("Hot_Girl_01").animation.IsPlaying("blackgirlanim1") && !GameObject.Find("Hot_Girl_01").animation.IsPlaying("blackgirlanim2") && !GameObject.Find("Hot_Girl_01").animation.IsPlaying("blackgirlanim3") && !GameObject.Find("finalbiker").animation.IsPlaying("blackgirlanim4") && !GameObject.Find("Hot_Girl_01").animation.IsPlaying("blackgirlanim5"))
				{
					// Random.Range with int arguments excludes the upper bound, so stuntno is 0–5;
					// 0 reaches the final else, which plays the same clip and sound as 5.
					stuntno = UnityEngine.Random.Range(0, 6);
					if (stuntno == 1)
					{
						GameObject.Find("blacksound1").audio.Play();
						soundname = "blackgirlanim1";
						GameObject.Find("Hot_Girl_01").animation.Play(soundname);
					}
					else
					{
						if (stuntno == 2)
						{
							GameObject.Find("blacksound2").audio.Play();
							soundname = "blackgirlanim2";
							// The speed set here persists on the clip's state, so later plays of
							// this clip also run at double speed.
							GameObject.Find("Hot_Girl_01").animation["blackgirlanim2"].speed = 2;
							GameObject.Find("Hot_Girl_01").animation.Play(soundname);
						}
						else
						{
							if (stuntno == 3)
							{
								GameObject.Find("blacksound3").audio.Play();
								soundname = "blackgirlanim3";
								GameObject.Find("Hot_Girl_01").animation.Play(soundname);
							}
							else
							{
								if (stuntno == 4)
								{
									GameObject.Find("blacksound1").audio.Play();
									soundname = "blackgirlanim4";
									GameObject.Find("finalbiker").animation.Play(soundname);
								}
								else
								{
									if (stuntno == 5)
									{
										GameObject.Find("blacksound4").audio.Play();
										soundname = "blackgirlanim5";
										GameObject.Find("Hot_Girl_01").animation.Play(soundname);
									}
									else
									{
										soundname = "blackgirlanim5";
										GameObject.Find("blacksound4").audio.Play();
										GameObject.Find("Hot_Girl_01").animation.Play(soundname);
									}
								}
							}
						}
					}
				}
			}
			// This set draws from only 0–2, and 0 falls through to the same bike clip and sound as
			// 2, so that clip is picked two times in three.
			if (bikeobj.tag == "biker2")
			{
				if (!GameObject.Find("Hot_Girl_01").animation.IsPlaying("blackgirlanim1") && !GameObject.Find("Hot_Girl_01").animation.IsPlaying("blackgirlanim2") && !GameObject.Find("Hot_Girl_01").animation.IsPlaying("blackgirlanim3") && !GameObject.Find("finalbiker").animation.IsPlaying("blackgirlanim4") && !GameObject.Find("finalbiker").animation.IsPlaying("jack1anim"))
				{
					stuntno = UnityEngine.Random.Range(0, 3);
					if (stuntno == 1)
					{
						GameObject.Find("stuntboy1").audio.Play();
						soundname = "blackgirlanim1";
						GameObject.Find("Hot_Girl_01").animation.Play(soundname);
					}
					else
					{
						if (stuntno == 2)
						{
							GameObject.Find("stuntboy2").audio.Play();
							soundname = "blackgirlanim4";
							GameObject.Find("finalbiker").animation.Play(soundname);
						}
						else
						{
							GameObject.Find("stuntboy2").audio.Play();
							soundname = "blackgirlanim4";
							GameObject.Find("finalbiker").animation.Play(soundname);
						}
					}
				}
			}
			if (bikeobj.tag == "biker3")
			{
				// This set guards on its own rider clips plus two bike clips, so a stunt from
				// another set still playing on the rider does not block it.
				if (!GameObject.Find("Hot_Girl_01").animation.IsPlaying("black2anim1") && !GameObject.Find("Hot_Girl_01").animation.IsPlaying("black2anim2") && !GameObject.Find("Hot_Girl_01").animation.IsPlaying("black2anim3") && !GameObject.Find("finalbiker").animation.IsPlaying("blackgirlanim4") && !GameObject.Find("finalbiker").animation.IsPlaying("black2anim4"))
				{
					// stuntno is 0–4 here; 1–3 animate the rider, while 4 and the 0 fallback
					// animate the bike object with different clips but the same sound.
					stuntno = UnityEngine.Random.Range(0, 5);
					if (stuntno == 1)
					{
						soundname = "black2anim1";
						GameObject.Find("stunt1sound").audio.Play();
						GameObject.Find("Hot_Girl_01").animation["black2anim1"].speed = 1.5f;
						GameObject.Find("Hot_Girl_01").animation.Play(soundname);
					}
					else
					{
						if (stuntno == 2)
						{
							GameObject.Find("stunt2sound").audio.Play();
							soundname = "black2anim2";
							GameObject.Find("Hot_Girl_01").animation.Play(soundname);
						}
						else
						{
							if (stuntno == 3)
							{
								GameObject.Find("stunt3sound").audio.Play();
								soundname = "black2anim3";
								GameObject.Find("Hot_Girl_01").animation.Play(soundname);
							}
							else
							{
								if (stuntno == 4)
								{
									soundname = "black2anim4";
									GameObject.Find("stuntsoundwoohoo").audio.Play();
									GameObject.Find("finalbiker").animation.Play(soundname);
								}
								else
								{
									soundname = "blackgirlanim4";
									GameObject.Find("stuntsoundwoohoo").audio.Play();
									GameObject.Find("finalbiker").animation.Play(soundname);
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Steps the bike 8 units left per call unless an accident has happened; the lean pose is only
	/// applied when the step is taken.
	/// </summary>
	public virtual void left()
	{
		if (!((bikescript)bikeobj.GetComponent(typeof(bikescript))).isaccident)
		{
			// At or past the left bound the bike is just pinned, so no lean is shown; the step
			// itself is not re-clamped, so x = -2125 becomes -2133 and Update pins it to -2130.512
			// on the next frame.
			if (bikeobj.transform.position.x <= -2130.512f)
			{
				float _temp_pos_x = -2130.512f;
				Vector3 _temp_pos = bikeobj.transform.position;
				_temp_pos.x = _temp_pos_x;
				bikeobj.transform.position = _temp_pos;
			}
			else
			{
				float _temp_pos_x1 = bikeobj.transform.position.x - 8;
				Vector3 _temp_pos1 = bikeobj.transform.position;
				_temp_pos1.x = _temp_pos_x1;
				bikeobj.transform.position = _temp_pos1;
				setleftpos();
			}
		}
	}

	/// <summary>
	/// Mirror of left: steps 8 units right, and x = -1980 becomes -1972 until Update pins it back
	/// to -1975.234.
	/// </summary>
	public virtual void right()
	{
		if (!((bikescript)bikeobj.GetComponent(typeof(bikescript))).isaccident)
		{
			if (bikeobj.transform.position.x >= -1975.234f)
			{
				float _temp_pos_x = -1975.234f;
				Vector3 _temp_pos = bikeobj.transform.position;
				_temp_pos.x = _temp_pos_x;
				bikeobj.transform.position = _temp_pos;
			}
			else
			{
				float _temp_pos_x1 = bikeobj.transform.position.x + 8;
				Vector3 _temp_pos1 = bikeobj.transform.position;
				_temp_pos1.x = _temp_pos_x1;
				bikeobj.transform.position = _temp_pos1;
				setrightpos();
			}
		}
	}

	/// <summary>
	/// Release handler for a left press: it puts the rider and bike body back upright and swaps the
	/// tyres from the left-lean clip back to the straight spin.
	/// </summary>
	public virtual void leftup()
	{
		// riderpos is the upright rider offset for biker1 and biker2, and rider3pos is the one for biker3.
		// The two rider models need different seat positions.
		Vector3 riderpos = new Vector3(1299.224f, 26.95004f, -2418.873f);
		Vector3 rider3pos = new Vector3(1300.432f, 59.58952f, -2479.353f);
		int z = 0;
		GameObject[] tyreup = null;
		// Any tag other than the three known ones skips the rider reset, but the tyre reset below
		// still runs.
		if (bikeobj.transform.tag == "biker1" || bikeobj.transform.tag == "biker2")
		{
			GameObject.Find("Hot_Girl_01").transform.localPosition = riderpos;
			int _temp_x = 270;
			Vector3 _temp_localEulerAngles = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles.x = _temp_x;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles;
			int _temp_y = 0;
			Vector3 _temp_localEulerAngles1 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles1.y = _temp_y;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles1;
			int _temp_z = 0;
			Vector3 _temp_localEulerAngles2 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles2.z = _temp_z;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles2;
			int _temp_z1 = 0;
			Vector3 _temp_eulerAngles = GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles;
			_temp_eulerAngles.z = _temp_z1;
			GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles = _temp_eulerAngles;
		}
		else
		{
			if (bikeobj.transform.tag == "biker3")
			{
				GameObject.Find("Hot_Girl_01").transform.localPosition = rider3pos;
				int _temp_x1 = 270;
				Vector3 _temp_localEulerAngles3 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles3.x = _temp_x1;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles3;
				int _temp_y1 = 0;
				Vector3 _temp_localEulerAngles4 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles4.y = _temp_y1;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles4;
				int _temp_z2 = 0;
				Vector3 _temp_localEulerAngles5 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles5.z = _temp_z2;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles5;
				int _temp_z3 = 0;
				Vector3 _temp_eulerAngles1 = GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles;
				_temp_eulerAngles1.z = _temp_z3;
				GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles = _temp_eulerAngles1;
			}
		}
		// Each tyre's x rotation is written three times; only the last write lasts, so x ends at
		// 0.
		tyreup = GameObject.FindGameObjectsWithTag("tyrebk");
		for (z = 0; z < tyreup.Length; z++)
		{
			tyreup[z].animation.Stop("suzukitireleft");
			tyreup[z].animation.Play("suzukitire");
			tyreup[z].animation["suzukitire"].speed = 5;
			int _temp_x2 = 0;
			Vector3 _temp_localEulerAngles6 = tyreup[z].transform.localEulerAngles;
			_temp_localEulerAngles6.x = _temp_x2;
			tyreup[z].transform.localEulerAngles = _temp_localEulerAngles6;
			int _temp_x3 = 90;
			Vector3 _temp_localEulerAngles7 = tyreup[z].transform.localEulerAngles;
			_temp_localEulerAngles7.x = _temp_x3;
			tyreup[z].transform.localEulerAngles = _temp_localEulerAngles7;
			int _temp_x4 = 0;
			Vector3 _temp_localEulerAngles8 = tyreup[z].transform.localEulerAngles;
			_temp_localEulerAngles8.x = _temp_x4;
			tyreup[z].transform.localEulerAngles = _temp_localEulerAngles8;
		}
	}

	/// <summary>
	/// Same as leftup except that it stops the right-lean tyre clip; pair it with right as leftup
	/// is paired with left.
	/// </summary>
	public virtual void rightup()
	{
		Vector3 riderpos = new Vector3(1299.224f, 26.95004f, -2418.873f);
		Vector3 rider3pos = new Vector3(1300.432f, 59.58952f, -2479.353f);
		int z = 0;
		GameObject[] tyreup = null;
		if (bikeobj.transform.tag == "biker1" || bikeobj.transform.tag == "biker2")
		{
			GameObject.Find("Hot_Girl_01").transform.localPosition = riderpos;
			int _temp_x = 270;
			Vector3 _temp_localEulerAngles = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles.x = _temp_x;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles;
			int _temp_y = 0;
			Vector3 _temp_localEulerAngles1 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles1.y = _temp_y;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles1;
			int _temp_z = 0;
			Vector3 _temp_localEulerAngles2 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles2.z = _temp_z;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles2;
			int _temp_z1 = 0;
			Vector3 _temp_eulerAngles = GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles;
			_temp_eulerAngles.z = _temp_z1;
			GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles = _temp_eulerAngles;
		}
		else
		{
			if (bikeobj.transform.tag == "biker3")
			{
				GameObject.Find("Hot_Girl_01").transform.localPosition = rider3pos;
				int _temp_x1 = 270;
				Vector3 _temp_localEulerAngles3 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles3.x = _temp_x1;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles3;
				int _temp_y1 = 0;
				Vector3 _temp_localEulerAngles4 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles4.y = _temp_y1;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles4;
				int _temp_z2 = 0;
				Vector3 _temp_localEulerAngles5 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles5.z = _temp_z2;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles5;
				int _temp_z3 = 0;
				Vector3 _temp_eulerAngles1 = GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles;
				_temp_eulerAngles1.z = _temp_z3;
				GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles = _temp_eulerAngles1;
			}
		}
		tyreup = GameObject.FindGameObjectsWithTag("tyrebk");
		for (z = 0; z < tyreup.Length; z++)
		{
			tyreup[z].animation.Stop("suzukitireright");
			tyreup[z].animation.Play("suzukitire");
			tyreup[z].animation["suzukitire"].speed = 5;
			int _temp_x2 = 0;
			Vector3 _temp_localEulerAngles6 = tyreup[z].transform.localEulerAngles;
			_temp_localEulerAngles6.x = _temp_x2;
			tyreup[z].transform.localEulerAngles = _temp_localEulerAngles6;
			int _temp_x3 = 90;
			Vector3 _temp_localEulerAngles7 = tyreup[z].transform.localEulerAngles;
			_temp_localEulerAngles7.x = _temp_x3;
			tyreup[z].transform.localEulerAngles = _temp_localEulerAngles7;
			int _temp_x4 = 0;
			Vector3 _temp_localEulerAngles8 = tyreup[z].transform.localEulerAngles;
			_temp_localEulerAngles8.x = _temp_x4;
			tyreup[z].transform.localEulerAngles = _temp_localEulerAngles8;
		}
	}

	/// <summary>
	/// Leans the bike body -15 degrees in local z and moves the rider to a left-lean seat and
	/// rotation chosen by tag, then switches the tyres to the left-lean clip; Update calls it every
	/// frame while tilt is below -0.05.
	/// </summary>
	public virtual void setleftpos()
	{
		Vector3 riderpos = new Vector3(1341.395f, 29.3512f, -2418.873f);
		Vector3 rider3pos = new Vector3(1341.836f, 27.58005f, -2404.797f);
		int z = 0;
		GameObject[] tyrepos = null;
		// The lean is written to localEulerAngles here, while setrightpos and the reset methods
		// write world eulerAngles.
		int _temp_z = -15;
		Vector3 _temp_localEulerAngles = GameObject.Find("Bike_Suzuki_Katana").transform.localEulerAngles;
		_temp_localEulerAngles.z = _temp_z;
		GameObject.Find("Bike_Suzuki_Katana").transform.localEulerAngles = _temp_localEulerAngles;
		// biker1 and biker2 share one offset and rotation; biker3 uses its own, and the pose
		// values differ between the two sets.
		if (bikeobj.transform.tag == "biker1" || bikeobj.transform.tag == "biker2")
		{
			GameObject.Find("Hot_Girl_01").transform.localPosition = riderpos;
			float _temp_x = 283.9761f;
			Vector3 _temp_localEulerAngles1 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles1.x = _temp_x;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles1;
			int _temp_y = -90;
			Vector3 _temp_localEulerAngles2 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles2.y = _temp_y;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles2;
			int _temp_z1 = 90;
			Vector3 _temp_localEulerAngles3 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles3.z = _temp_z1;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles3;
		}
		else
		{
			if (bikeobj.transform.tag == "biker3")
			{
				GameObject.Find("Hot_Girl_01").transform.localPosition = rider3pos;
				float _temp_x1 = 285.567f;
				Vector3 _temp_localEulerAngles4 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles4.x = _temp_x1;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles4;
				float _temp_y1 = -116.6979f;
				Vector3 _temp_localEulerAngles5 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles5.y = _temp_y1;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles5;
				float _temp_z2 = 115.848f;
				Vector3 _temp_localEulerAngles6 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles6.z = _temp_z2;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles6;
			}
		}
		// The straight spin is stopped before the lean clip starts so the two do not play
		// together; the x writes end at 0, as in the reset methods.
		tyrepos = GameObject.FindGameObjectsWithTag("tyrebk");
		for (z = 0; z < tyrepos.Length; z++)
		{
			tyrepos[z].animation.Stop("suzukitire");
			tyrepos[z].animation.Play("suzukitireleft");
			tyrepos[z].animation["suzukitireleft"].speed = 5;
			int _temp_x2 = -15;
			Vector3 _temp_localEulerAngles7 = tyrepos[z].transform.localEulerAngles;
			_temp_localEulerAngles7.x = _temp_x2;
			tyrepos[z].transform.localEulerAngles = _temp_localEulerAngles7;
			int _temp_x3 = 90;
			Vector3 _temp_localEulerAngles8 = tyrepos[z].transform.localEulerAngles;
			_temp_localEulerAngles8.x = _temp_x3;
			tyrepos[z].transform.localEulerAngles = _temp_localEulerAngles8;
			int _temp_x4 = 0;
			Vector3 _temp_localEulerAngles9 = tyrepos[z].transform.localEulerAngles;
			_temp_localEulerAngles9.x = _temp_x4;
			tyrepos[z].transform.localEulerAngles = _temp_localEulerAngles9;
		}
	}

	/// <summary>
	/// Right-hand mirror of setleftpos: leans the bike body to world z = 15 and uses right-lean
	/// rider offsets and the right-lean tyre clip; Update calls it each frame while tilt is above
	/// 0.05.
	/// </summary>
	public virtual void setrightpos()
	{
		Vector3 riderpos = new Vector3(1242.64f, 37.88504f, -2413.873f);
		Vector3 rider3pos = new Vector3(1241.058f, 36.34371f, -2396.74f);
		int z = 0;
		GameObject[] tyrepos = null;
		int _temp_z = 15;
		Vector3 _temp_eulerAngles = GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles;
		_temp_eulerAngles.z = _temp_z;
		GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles = _temp_eulerAngles;
		// This looks up a single object by the name "tyrebk", not by tag, and sets its world x to
		// 15; the per-tyre loop below then writes local x again.
		int _temp_x = 15;
		Vector3 _temp_eulerAngles1 = GameObject.Find("tyrebk").transform.eulerAngles;
		_temp_eulerAngles1.x = _temp_x;
		GameObject.Find("tyrebk").transform.eulerAngles = _temp_eulerAngles1;
		if (bikeobj.transform.tag == "biker1" || bikeobj.transform.tag == "biker2")
		{
			GameObject.Find("Hot_Girl_01").transform.localPosition = riderpos;
			float _temp_x1 = 287.2705f;
			Vector3 _temp_localEulerAngles = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles.x = _temp_x1;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles;
			int _temp_y = 90;
			Vector3 _temp_localEulerAngles1 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles1.y = _temp_y;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles1;
			int _temp_z1 = -90;
			Vector3 _temp_localEulerAngles2 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles2.z = _temp_z1;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles2;
		}
		// Unlike setleftpos this is a plain if, not else-if; tags are exclusive, so the result is
		// the same.
		if (bikeobj.transform.tag == "biker3")
		{
			GameObject.Find("Hot_Girl_01").transform.localPosition = rider3pos;
			float _temp_x2 = 289.7852f;
			Vector3 _temp_localEulerAngles3 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles3.x = _temp_x2;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles3;
			float _temp_y1 = 118.8147f;
			Vector3 _temp_localEulerAngles4 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles4.y = _temp_y1;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles4;
			float _temp_z2 = -116.5223f;
			Vector3 _temp_localEulerAngles5 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles5.z = _temp_z2;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles5;
		}
		// Straight spin is stopped, then the right-lean clip plays at speed 5 for each active
		// tagged tyre.
		tyrepos = GameObject.FindGameObjectsWithTag("tyrebk");
		for (z = 0; z < tyrepos.Length; z++)
		{
			tyrepos[z].animation.Stop("suzukitire");
			tyrepos[z].animation.Play("suzukitireright");
			tyrepos[z].animation["suzukitireright"].speed = 5;
			int _temp_x3 = -15;
			Vector3 _temp_localEulerAngles6 = tyrepos[z].transform.localEulerAngles;
			_temp_localEulerAngles6.x = _temp_x3;
			tyrepos[z].transform.localEulerAngles = _temp_localEulerAngles6;
			int _temp_x4 = 90;
			Vector3 _temp_localEulerAngles7 = tyrepos[z].transform.localEulerAngles;
			_temp_localEulerAngles7.x = _temp_x4;
			tyrepos[z].transform.localEulerAngles = _temp_localEulerAngles7;
			int _temp_x5 = 0;
			Vector3 _temp_localEulerAngles8 = tyrepos[z].transform.localEulerAngles;
			_temp_localEulerAngles8.x = _temp_x5;
			tyrepos[z].transform.localEulerAngles = _temp_localEulerAngles8;
		}
	}

	/// <summary>
	/// Upright pose used when tilt is inside the dead zone: the rider goes back to the seat offsets
	/// shared with leftup and rightup, and the bike body's world z goes to 0.
	/// </summary>
	public virtual void setcenterpos()
	{
		Vector3 riderpos = new Vector3(1299.224f, 26.95004f, -2418.873f);
		Vector3 rider3pos = new Vector3(1300.432f, 59.58952f, -2479.353f);
		int z = 0;
		GameObject[] tyrepos = null;
		// Only known tags reset the rider and body; for others only the tyre clips below change.
		if (bikeobj.transform.tag == "biker1" || bikeobj.transform.tag == "biker2")
		{
			GameObject.Find("Hot_Girl_01").transform.localPosition = riderpos;
			int _temp_x = 270;
			Vector3 _temp_localEulerAngles = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles.x = _temp_x;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles;
			int _temp_y = 0;
			Vector3 _temp_localEulerAngles1 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles1.y = _temp_y;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles1;
			int _temp_z = 0;
			Vector3 _temp_localEulerAngles2 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
			_temp_localEulerAngles2.z = _temp_z;
			GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles2;
			int _temp_z1 = 0;
			Vector3 _temp_eulerAngles = GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles;
			_temp_eulerAngles.z = _temp_z1;
			GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles = _temp_eulerAngles;
		}
		else
		{
			if (bikeobj.transform.tag == "biker3")
			{
				GameObject.Find("Hot_Girl_01").transform.localPosition = rider3pos;
				int _temp_x1 = 270;
				Vector3 _temp_localEulerAngles3 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles3.x = _temp_x1;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles3;
				int _temp_y1 = 0;
				Vector3 _temp_localEulerAngles4 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles4.y = _temp_y1;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles4;
				int _temp_z2 = 0;
				Vector3 _temp_localEulerAngles5 = GameObject.Find("Hot_Girl_01").transform.localEulerAngles;
				_temp_localEulerAngles5.z = _temp_z2;
				GameObject.Find("Hot_Girl_01").transform.localEulerAngles = _temp_localEulerAngles5;
				int _temp_z3 = 0;
				Vector3 _temp_eulerAngles1 = GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles;
				_temp_eulerAngles1.z = _temp_z3;
				GameObject.Find("Bike_Suzuki_Katana").transform.eulerAngles = _temp_eulerAngles1;
			}
		}
		// Unlike leftup and rightup, this stops either lean clip only if it is playing, and it
		// leaves tyre rotations as they are.
		tyrepos = GameObject.FindGameObjectsWithTag("tyrebk");
		for (z = 0; z < tyrepos.Length; z++)
		{
			if (tyrepos[z].animation.IsPlaying("suzukitireright"))
			{
				tyrepos[z].animation.Stop("suzukitireright");
			}
			if (tyrepos[z].animation.IsPlaying("suzukitireleft"))
			{
				tyrepos[z].animation.Stop("suzukitireleft");
			}
			tyrepos[z].animation.Play("suzukitire");
			tyrepos[z].animation["suzukitire"].speed = 5;
		}
	}
}
