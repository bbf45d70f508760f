/*
 * Draws the best time, elapsed time and star rating onto child sprites found by name under this
 * object. Each time string is drawn one character per child NumN: a digit selects atlas entry
 * "num1_" plus that digit, and a colon selects "num1_sign". DisplayBestTime hides the digits on
 * empty input. Otherwise it re-enables the whole BestTimeInfo subtree before drawing. DisplayStar
 * fills five star slots.
 */
using UnityEngine;

public class GameInfo : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	/// <summary>
	/// Children are deactivated depth-first before the object itself, so every object in the
	/// subtree ends up inactive.
	/// </summary>
	void DisableChild(GameObject Obj )
	{
		for (int i = 0; i < Obj.transform.childCount; ++i)
		{
			DisableChild(Obj.transform.GetChild(i).gameObject);
		}
		Obj.active = false;
	}

	/// <summary>
	/// Used to show digits again after an empty best time hid them.
	/// </summary>
	void EnableChild(GameObject Obj)
	{
		for (int i = 0; i < Obj.transform.childCount; ++i)
		{
			EnableChild(Obj.transform.GetChild(i).gameObject);
		}
		Obj.active = true;
	}

	public void DisplayBestTime( string besttimestr )
	{
		GameObject timeObj = transform.FindChild( "BestTimeInfo" ).gameObject;

		// No record hides the digits; a later non-empty call shows them again.
		if (besttimestr.Length == 0)
		{
			// Hides only Num1 to Num5 under BestTimeInfo.
			for (int i = 0; i < 5; ++i)
			{
				GameObject numObj = timeObj.transform.FindChild("Num" + (i + 1)).gameObject;
				numObj.active = false;
			}
		}
		else
		{
			EnableChild(timeObj);
			// Character i goes to child Num(i+1); e.g. "1:23" sets Num1 to num1_1, Num2 to
			// num1_sign, Num3 to num1_2 and Num4 to num1_3.
			for (int i = 0; i < besttimestr.Length; ++i)
			{
				string curstr = besttimestr.Substring(i, 1);
				if (curstr != ":")
				{
					GameObject numObj = timeObj.transform.FindChild("Num" + (i + 1)).gameObject;
					exSprite sprite = numObj.GetComponent(typeof(exSprite)) as exSprite;
					sprite.SetSprite(sprite.atlas, sprite.atlas.GetIndexByName("num1_" + besttimestr.Substring(i, 1)), false);
				}
				else
				{
					GameObject numObj = timeObj.transform.FindChild("Num" + (i + 1)).gameObject;
					exSprite sprite = numObj.GetComponent(typeof(exSprite)) as exSprite;
					sprite.SetSprite(sprite.atlas, sprite.atlas.GetIndexByName("num1_sign"), false);
				}
			}
		}
	}

	public void DisplayTime( string timestr )
	{
		GameObject timeObj = transform.FindChild( "UseTimeInfo" ).gameObject;

		// Same mapping as the best time, but UseTimeInfo children are never hidden or re-enabled
		// here.
		for (int i = 0; i < timestr.Length; ++i)
		{
			string curstr = timestr.Substring(i, 1);
			if (curstr != ":")
			{
				GameObject numObj = timeObj.transform.FindChild("Num" + (i + 1)).gameObject;
				exSprite sprite = numObj.GetComponent(typeof(exSprite)) as exSprite;
				sprite.SetSprite(sprite.atlas, sprite.atlas.GetIndexByName("num1_" + timestr.Substring(i, 1)), false);
			}
			else
			{
				GameObject numObj = timeObj.transform.FindChild("Num" + (i + 1)).gameObject;
				exSprite sprite = numObj.GetComponent(typeof(exSprite)) as exSprite;
				sprite.SetSprite(sprite.atlas, sprite.atlas.GetIndexByName("num1_sign"), false);
			}

		}
	}

	public void DisplayStar(int count)
	{
		GameObject starInfoObj = transform.FindChild("UserStarInfo").gameObject;

		for (int i = 0; i < 5; ++i)
		{	
			// E.g. count 3 gives Star1 to Star3 the finished star and Star4 and Star5 the silver
			// one.
			if (i < count)
			{
				GameObject starObj = starInfoObj.transform.FindChild("Star" + (i + 1)).gameObject;
				exSprite sprite = starObj.GetComponent(typeof(exSprite)) as exSprite;
				sprite.SetSprite(sprite.atlas, sprite.atlas.GetIndexByName("s_finish_star"), false);
			}
			else
			{
				GameObject starObj = starInfoObj.transform.FindChild("Star" + (i + 1)).gameObject;
				exSprite sprite = starObj.GetComponent(typeof(exSprite)) as exSprite;
				sprite.SetSprite(sprite.atlas, sprite.atlas.GetIndexByName("s_finish_starSliver"), false);
			}
		}
	}
}
