/*
 * Registers scavenge themes by name and creates theme objects on request. A static constructor
 * fills two parallel lists, each theme's NAME and its Type at the same index; GetTheme looks a
 * name up in the first list and instantiates the matching type from the second. GetRandomTheme
 * picks a registered name uniformly and sends it through the same lookup. Registration order
 * matters, because the first entry is the fallback for unknown names.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ScavengeThemes 
{
	/// <summary>
	/// Theme names in registration order; the name at index i pairs with the type at
	/// THEME_CLASSES[i].
	/// </summary>
	private static List<string> THEME_NAMES;

	/// <summary>
	/// Theme types at matching indices, resolved from class-name strings.
	/// </summary>
	private static List<Type> THEME_CLASSES;

	/// <summary>
	/// Runs once before the class is first used. Each pair of Add calls must stay together, or
	/// names and types fall out of step. Type.GetType with an unqualified name searches only the
	/// calling assembly and the core library.
	/// </summary>
	static ScavengeThemes()
	{
		THEME_NAMES = new List<string>();
		THEME_CLASSES = new List<Type>();


		// Registered first, so this is the theme GetTheme returns for unknown names.
		THEME_NAMES.Add(NorthGateScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("NorthGateScavengeTheme"));

		THEME_NAMES.Add(DrainScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("DrainScavengeTheme"));

		THEME_NAMES.Add(PocketsScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("PocketsScavengeTheme"));

		THEME_NAMES.Add(CoffinScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("CoffinScavengeTheme"));

		THEME_NAMES.Add(ContainerScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("ContainerScavengeTheme"));

		THEME_NAMES.Add(CabinScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("CabinScavengeTheme"));

		THEME_NAMES.Add(BoatScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("BoatScavengeTheme"));
		

		THEME_NAMES.Add(GrahamsStashScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("GrahamsStashScavengeTheme"));

		THEME_NAMES.Add(MessKitchenScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("MessKitchenScavengeTheme"));

		THEME_NAMES.Add(MessLoungeScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("MessLoungeScavengeTheme"));

		THEME_NAMES.Add(WarRoomScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("WarRoomScavengeTheme"));

		THEME_NAMES.Add(BroomCupboardScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("BroomCupboardScavengeTheme"));

		THEME_NAMES.Add(RubbleScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("RubbleScavengeTheme"));

		THEME_NAMES.Add(LabBenchScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("LabBenchScavengeTheme"));

		THEME_NAMES.Add(LiftStashScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("LiftStashScavengeTheme"));

		THEME_NAMES.Add(BarRaxScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("BarRaxScavengeTheme"));

		THEME_NAMES.Add(VanScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("VanScavengeTheme"));

		THEME_NAMES.Add(CupboardScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("CupboardScavengeTheme"));

		THEME_NAMES.Add(ServiceStationScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("ServiceStationScavengeTheme"));
		
		THEME_NAMES.Add(EncampmentScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("EncampmentScavengeTheme"));

		THEME_NAMES.Add(BinScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("BinScavengeTheme"));

		THEME_NAMES.Add(RangeScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("RangeScavengeTheme"));
		
		THEME_NAMES.Add(SilverfishLairScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("SilverfishLairScavengeTheme"));


		THEME_NAMES.Add(CairnScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("CairnScavengeTheme"));

		THEME_NAMES.Add(CockroachScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("CockroachScavengeTheme"));
		
		THEME_NAMES.Add(TramCarScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("TramCarScavengeTheme"));
		
		THEME_NAMES.Add(ForemansBenchScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("ForemansBenchScavengeTheme"));
		
		THEME_NAMES.Add(FloorScavengeTheme.NAME);
		THEME_CLASSES.Add(Type.GetType("FloorScavengeTheme"));
	}
	
	public static ScavengeTheme GetTheme(string name)
	{
		// IndexOf returns the first match, so if two themes shared a NAME, the later one could
		// never be reached.
		int index = THEME_NAMES.IndexOf(name);
		
		// Unknown names, including null, fall back to index 0: GetTheme("Kitchen") returns a new
		// NorthGateScavengeTheme, while GetTheme("Drain") finds index 1 and returns a
		// DrainScavengeTheme.
		if (index == -1)
		{
			index = 0;
		}
		
		Type type = THEME_CLASSES[index];
		// Activator.CreateInstance calls the public parameterless constructor, so every call
		// builds a fresh theme object.
		return (ScavengeTheme) Activator.CreateInstance(type);
	}
	
	public static ScavengeTheme GetRandomTheme()
	{
		// Random.Range with int arguments excludes the maximum, so the index runs from 0 to
		// Count-1; with 28 registered names, that is 0 to 27.
		return GetTheme(THEME_NAMES[UnityEngine.Random.Range(0, THEME_NAMES.Count)]);
	}
}
