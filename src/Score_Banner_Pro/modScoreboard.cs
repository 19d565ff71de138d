/*
 * Keeps the scoreboard's saved settings: shared string keys, one module-wide option store for
 * general text options, and three collection classes that track the display order or visibility of
 * team and main scoreboard items. Each collection's constructor builds a dictionary holding only
 * the allowed items, then calls LoadSettings. LoadSettings registers a default for every key,
 * loads saved values from the registry under the given program name, and copies each value onto
 * the matching item. SaveSettings writes back only the allowed items before saving. The
 * ItemsSorted methods turn the numeric orders into text keys, and an order of 0 means the item is
 * hidden.
 */
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

namespace Score_Banner_Pro
{
	/// <summary>
	/// The string constants below serve both as dictionary keys in the collection classes and as
	/// option names handed to each option store, so one string links an item to its stored value.
	/// </summary>
	[StandardModule]
	internal static class modScoreboard
	{
		// Team Item IDs...
		public const string cTTITeamLogo = "TeamIndexTeamLogo";
		public const string cTTITeamName = "TeamIndexTeamName";
		public const string cTTITeamScore = "TeamIndexTeamScore";

		// Main Item IDs...
		public const string cTMIScoreboardLogo = "MainIndexScoreboardLogo";
		public const string cTMITeamHome = "MainIndexTeamHome";
		public const string cTMITeamVisitor = "MainIndexTeamVisitor";
		public const string cTMIPeriod = "MainIndexPeriod";
		public const string cTMIPeriodTime = "MainIndexPeriodTime";
		public const string cTMIShotClock = "MainIndexShotClock";
		public const string cTMIDownAndDistance = "MainIndexDownAndDistance";

		public const string cTMirrorTeamDisplayOrder = "MirrorTeamDisplayOrder";
		public const string cTAlwaysOnTop = "AlwaysOnTop";

		// Shown fields Item IDs...
		internal const string cTShownFieldsTitle = "ShownFieldsTitle";
		internal const string cTShownFieldsTOLs = "ShownFieldsTOLs";

		/// <summary>
		/// Module-wide store for the general text options. Each collection class declares its own
		/// private store with this same name, which hides this one inside that class, so display
		/// orders never mix with these options.
		/// </summary>
		internal static GALRARIX.Options.OptionStore SBOptions = new GALRARIX.Options.OptionStore();

		/// <summary>
		/// The name the options and the window states are saved under in the registry.
		/// </summary>
		public const string cAppName = "Multisport Scoreboard Standard";

		public enum ScoreboardTopEnum
		{
			Title,
			Banner
		}

		/// <summary>
		/// Registers the text options with their defaults and loads the saved values.
		/// ShowScoreBannerScreen is read by frmController_Load; this edition has no banner screen.
		/// </summary>
		public static void LoadOptions()
		{
			// Every name is registered before the registry load at the end of the method, the same
			// register-then-load sequence the collection classes follow.
			SBOptions.TextAdd("ShowDisplayScreen", "1", "");
			SBOptions.TextAdd("ShowScoreBannerScreen", "0", "");
			SBOptions.TextAdd("SaveWindowState", "1", "");
			SBOptions.TextAdd("Title", "Scoreboard", "");
			SBOptions.TextAdd("TeamNameHome", "Home", "");
			SBOptions.TextAdd("TeamNameVisitor", "Visitor", "");
			SBOptions.TextAdd("LogoHome", "", "");
			SBOptions.TextAdd("LogoVisitor", "", "");
			SBOptions.TextAdd("ScoreboardLogo", "", "");
			SBOptions.TextAdd("ScoreboardBanner", "", "");
			SBOptions.TextAdd("Video1", "", "");
			SBOptions.TextAdd("Video2", "", "");
			SBOptions.TextAdd("Video3", "", "");
			SBOptions.LoadFromRegistry(cAppName);
		}

		public static bool SaveWindowState()
		{
			// Val reads the leading number of the text, so "1" or "2" gives true, while "0", an
			// empty value or non-numeric text gives 0 and therefore false.
			return Microsoft.VisualBasic.Conversion.Val(SBOptions.get_Text("SaveWindowState")) != 0;
		}

		public class TeamDisplayItems
		{
			// This class stores team index display order information

			private GALRARIX.Options.OptionStore SBOptions = new GALRARIX.Options.OptionStore();
			/// <summary>
			/// Keyed by the cTTI constants. A disallowed item has no entry, so code that indexes by
			/// key must check the matching mAllow flag first.
			/// </summary>
			private Dictionary<string, TeamDisplayItem> Items = new Dictionary<string, TeamDisplayItem>();
			private string mProgramNameInRegistry;
			private bool mAllowTeamLogo;
			private bool mAllowTeamName;
			private bool mAllowTeamScore;

			public TeamDisplayItems(string ProgramNameInRegistry, bool AllowTeamLogo,
				bool AllowTeamName, bool AllowTeamScore)
			{
				mProgramNameInRegistry = ProgramNameInRegistry;
				// Only allowed items are created. Their SortOrder stays 0 until LoadSettings runs.
				if (AllowTeamLogo) Items.Add(cTTITeamLogo, new TeamDisplayItem("Team Logo", cTTITeamLogo));
				if (AllowTeamName) Items.Add(cTTITeamName, new TeamDisplayItem("Team Name", cTTITeamName));
				if (AllowTeamScore) Items.Add(cTTITeamScore, new TeamDisplayItem("Team Score", cTTITeamScore));
				mAllowTeamLogo = AllowTeamLogo;
				mAllowTeamName = AllowTeamName;
				mAllowTeamScore = AllowTeamScore;
				// Runs last, once the items and flags exist, so the loaded orders have items to
				// land on.
				LoadSettings();
			}

			public void LoadSettings()
			{
				// Defaults 1, 2 and 3 are registered for all three items even when some are not
				// allowed. ItemsSortedReversed depends on this count of three.
				SBOptions.TextAdd(cTTITeamLogo, "1", "");
				SBOptions.TextAdd(cTTITeamName, "2", "");
				SBOptions.TextAdd(cTTITeamScore, "3", "");

				SBOptions.LoadFromRegistry(mProgramNameInRegistry);

				// Walks every registered name and skips those with no item. ToLong throws
				// InvalidCastException on non-numeric stored text, and it rounds fractional text
				// such as "1.6" to 2.
				foreach (object name in SBOptions.TextNames)
				{
					string elem = Conversions.ToString(name);
					if (Items.ContainsKey(elem))
					{
						Items[elem].SortOrder = Conversions.ToLong(SBOptions.get_Text(elem));
					}
				}
			}

			public void SaveSettings()
			{
				// The allow flag guards each write, because indexing a missing key would throw
				// KeyNotFoundException. Values for disallowed items stay as they were loaded.
				if (mAllowTeamLogo) SBOptions.set_Text(cTTITeamLogo, Conversions.ToString(Items[cTTITeamLogo].SortOrder));
				if (mAllowTeamName) SBOptions.set_Text(cTTITeamName, Conversions.ToString(Items[cTTITeamName].SortOrder));
				if (mAllowTeamScore) SBOptions.set_Text(cTTITeamScore, Conversions.ToString(Items[cTTITeamScore].SortOrder));
				SBOptions.SaveToRegistry(mProgramNameInRegistry);
			}

			public SortedDictionary<string, TeamDisplayItem> ItemsSorted(bool ShowNotVisible)
			{
				// Return SortedDictionary object containing TeamDisplayItem objects ordered by SortOrder property

				TeamDisplayItem tdi;
				// Keys compare as strings, for example "1Team Logo" before "2Team Name". Because
				// the display text is part of the key, two items with the same order do not
				// collide: they tie-break alphabetically by label.
				SortedDictionary<string, TeamDisplayItem> hold = new SortedDictionary<string, TeamDisplayItem>();

				foreach (string elem in Items.Keys)
				{
					tdi = Items[elem];
					// Order 0 marks a hidden item, which is included only when ShowNotVisible is
					// true. Hidden items then sort first, under keys starting "0".
					if (tdi.SortOrder != 0 || ShowNotVisible)
					{
						hold.Add(Conversions.ToString(tdi.SortOrder) + tdi.DisplayText, tdi);
					}
				}

				return hold;
			}

			public SortedDictionary<string, TeamDisplayItem> ItemsSortedReversed(bool ShowNotVisible)
			{
				// Return SortedDictionary object containing TeamDisplayItem objects ordered reverse of SortOrder property
				TeamDisplayItem tdi;
				SortedDictionary<string, TeamDisplayItem> hold = new SortedDictionary<string, TeamDisplayItem>();
				int numitems;

				numitems = SBOptions.TextNames.Count;
				foreach (string elem in Items.Keys)
				{
					tdi = Items[elem];
					if (tdi.SortOrder != 0 || ShowNotVisible)
					{
						// Subtracting from the number of orders that LoadSettings defines (three,
						// even when an item is not allowed) flips the order. Orders 1, 2 and 3 give
						// keys starting "2", "1" and "0", so order 3 comes first. A hidden item
						// (order 0) gets key "3…" and comes last when ShowNotVisible is true.
						hold.Add(Conversions.ToString(checked(numitems - tdi.SortOrder)) + tdi.DisplayText, tdi);
					}
				}

				return hold;
			}
		}

		public class TeamDisplayItem
		{
			// This class represents a team index display item
			internal string DisplayText; // Display text that describes displayed item
			internal string RegistryEntryName;
			/// <summary>
			/// 0 means hidden and a positive value is a position. The value is set by LoadSettings
			/// or Order.
			/// </summary>
			internal long SortOrder;

			public TeamDisplayItem(string DisplayText, string RegistryEntryName)
			{
				this.DisplayText = DisplayText;
				this.RegistryEntryName = RegistryEntryName;
			}

			public void Order(object NewSequenceNumber)
			{
				//NewSequenceNumber is an Object type in order to allow a null value to be passed
				SortOrder = Conversions.ToLong(NewSequenceNumber);
			}

			public override string ToString()
			{
				// Returns the label, so anything that formats the item as text shows "Team Logo"
				// and not the type name.
				return DisplayText;
			}
		}

		public class SBDisplayItems
		{
			// This class stores display order information

			private GALRARIX.Options.OptionStore SBOptions = new GALRARIX.Options.OptionStore();
			/// <summary>
			/// Internal rather than private, unlike the team collection, so code in this assembly
			/// can reach an item directly by its cTMI key.
			/// </summary>
			internal Dictionary<string, SBDisplayItem> Items = new Dictionary<string, SBDisplayItem>();
			private string mProgramNameInRegistry;
			private bool mAllowSBLogo;
			private bool mAllowTeamHome;
			private bool mAllowTeamVisitor;
			private bool mAllowPeriod;
			private bool mAllowPeriodTime;
			private bool mAllowShotClock;
			private bool mAllowDownAndDistance;

			/// <summary>
			/// ShotClockDisplayName changes only the shot clock's label. That label also sets how
			/// the item tie-breaks in ItemsSorted when it shares an order with another item.
			/// </summary>
			public SBDisplayItems(string ProgramNameInRegistry, bool AllowSBLogo,
				bool AllowTeamHome, bool AllowTeamVisitor,
				bool AllowPeriod, bool AllowPeriodTime,
				bool AllowShotClock, bool AllowDownAndDistance,
				string ShotClockDisplayName = "Shot Clock Time")
			{
				mProgramNameInRegistry = ProgramNameInRegistry;
				if (AllowSBLogo) Items.Add(cTMIScoreboardLogo, new SBDisplayItem("Scoreboard Logo", cTMIScoreboardLogo));
				if (AllowTeamHome) Items.Add(cTMITeamHome, new SBDisplayItem("Home Team Information", cTMITeamHome));
				if (AllowTeamVisitor) Items.Add(cTMITeamVisitor, new SBDisplayItem("Visitor Team Information", cTMITeamVisitor));
				if (AllowPeriod) Items.Add(cTMIPeriod, new SBDisplayItem("Period Number", cTMIPeriod));
				if (AllowPeriodTime) Items.Add(cTMIPeriodTime, new SBDisplayItem("Period Time", cTMIPeriodTime));
				if (AllowShotClock) Items.Add(cTMIShotClock, new SBDisplayItem(ShotClockDisplayName, cTMIShotClock));
				if (AllowDownAndDistance) Items.Add(cTMIDownAndDistance, new SBDisplayItem("Down and Distance", cTMIDownAndDistance));
				mAllowSBLogo = AllowSBLogo;
				mAllowTeamHome = AllowTeamHome;
				mAllowTeamVisitor = AllowTeamVisitor;
				mAllowPeriod = AllowPeriod;
				mAllowPeriodTime = AllowPeriodTime;
				mAllowShotClock = AllowShotClock;
				mAllowDownAndDistance = AllowDownAndDistance;
				LoadSettings();
			}

			public void LoadSettings()
			{
				// All seven defaults, 1 to 7, are registered whatever the allow flags are. The
				// saved values are then applied only to items that exist.
				SBOptions.TextAdd(cTMIScoreboardLogo, "1", "");
				SBOptions.TextAdd(cTMITeamHome, "2", "");
				SBOptions.TextAdd(cTMITeamVisitor, "3", "");
				SBOptions.TextAdd(cTMIPeriod, "4", "");
				SBOptions.TextAdd(cTMIPeriodTime, "5", "");
				SBOptions.TextAdd(cTMIShotClock, "6", "");
				SBOptions.TextAdd(cTMIDownAndDistance, "7", "");

				SBOptions.LoadFromRegistry(mProgramNameInRegistry);

				foreach (object name in SBOptions.TextNames)
				{
					string elem = Conversions.ToString(name);
					if (Items.ContainsKey(elem))
					{
						Items[elem].SortOrder = Conversions.ToLong(SBOptions.get_Text(elem));
					}
				}
			}

			public void SaveSettings()
			{
				// As with the team items, each write is guarded by its allow flag, because the
				// dictionary lacks the keys of disallowed items.
				if (mAllowSBLogo) SBOptions.set_Text(cTMIScoreboardLogo, Conversions.ToString(Items[cTMIScoreboardLogo].SortOrder));
				if (mAllowTeamHome) SBOptions.set_Text(cTMITeamHome, Conversions.ToString(Items[cTMITeamHome].SortOrder));
				if (mAllowTeamVisitor) SBOptions.set_Text(cTMITeamVisitor, Conversions.ToString(Items[cTMITeamVisitor].SortOrder));
				if (mAllowPeriod) SBOptions.set_Text(cTMIPeriod, Conversions.ToString(Items[cTMIPeriod].SortOrder));
				if (mAllowPeriodTime) SBOptions.set_Text(cTMIPeriodTime, Conversions.ToString(Items[cTMIPeriodTime].SortOrder));
				if (mAllowShotClock) SBOptions.set_Text(cTMIShotClock, Conversions.ToString(Items[cTMIShotClock].SortOrder));
				if (mAllowDownAndDistance) SBOptions.set_Text(cTMIDownAndDistance, Conversions.ToString(Items[cTMIDownAndDistance].SortOrder));
				SBOptions.SaveToRegistry(mProgramNameInRegistry);
			}

			public SortedDictionary<string, SBDisplayItem> ItemsSorted(bool ShowNotVisible)
			{
				// Return SortedDictionary object containing SBDisplayItem objects ordered by SortOrder property

				SBDisplayItem tdi;
				SortedDictionary<string, SBDisplayItem> hold = new SortedDictionary<string, SBDisplayItem>();

				foreach (string elem in Items.Keys)
				{
					tdi = Items[elem];
					if (tdi.SortOrder != 0 || ShowNotVisible)
					{
						// Same key scheme as the team version. For example, order 5 with "Period
						// Time" gives "5Period Time", which sorts after "4Period Number". This
						// class has no reversed variant.
						hold.Add(Conversions.ToString(tdi.SortOrder) + tdi.DisplayText, tdi);
					}
				}

				return hold;
			}
		}

		public class SBDisplayItem
		{
			// This class represents a scoreboard display item
			internal string DisplayText; // Display text that describes displayed item
			internal string RegistryEntryName;
			internal long SortOrder;

			public SBDisplayItem(string DisplayText, string RegistryEntryName)
			{
				this.DisplayText = DisplayText;
				this.RegistryEntryName = RegistryEntryName;
			}

			public void Order(object NewSequenceNumber)
			{
				//NewSequenceNumber is an Object type in order to allow a null value to be passed
				SortOrder = Conversions.ToLong(NewSequenceNumber);
			}

			public override string ToString()
			{
				return DisplayText;
			}
		}

		/// <summary>
		/// Stores on/off visibility instead of an order number, using the same register, load and
		/// copy sequence.
		/// </summary>
		public class ShownFields // Defines which controls are shown
		{
			private GALRARIX.Options.OptionStore SBOptions = new GALRARIX.Options.OptionStore();
			private Dictionary<string, SFItem> mItems = new Dictionary<string, SFItem>();
			private string mProgramNameInRegistry;
			private bool mAllowTitle;
			private bool mAllowTOLs;

			public ShownFields(string ProgramNameInRegistry,
				bool AllowTitle, bool AllowTOLs)
			{
				mProgramNameInRegistry = ProgramNameInRegistry;
				mAllowTitle = AllowTitle;
				mAllowTOLs = AllowTOLs;
				if (AllowTitle) mItems.Add(cTShownFieldsTitle, new SFItem("Scoreboard Title", cTShownFieldsTitle));
				if (AllowTOLs) mItems.Add(cTShownFieldsTOLs, new SFItem("Time Outs Left", cTShownFieldsTOLs));
				LoadSettings();
			}

			public void LoadSettings()
			{
				// Both fields default to "0", so with nothing saved, ToBoolean yields false and
				// the field starts hidden.
				SBOptions.TextAdd(cTShownFieldsTitle, "0", "");
				SBOptions.TextAdd(cTShownFieldsTOLs, "0", "");

				SBOptions.LoadFromRegistry(mProgramNameInRegistry);

				foreach (object name in SBOptions.TextNames)
				{
					string elem = Conversions.ToString(name);
					if (mItems.ContainsKey(elem))
					{
						// Conversions.ToBoolean accepts "True"/"False" or a number, where 0 is
						// false and any other number is true. Any other text throws
						// InvalidCastException.
						mItems[elem].Visibility = Conversions.ToBoolean(SBOptions.get_Text(elem));
					}
				}
			}

			public void SaveSettings()
			{
				// The flag is stored as the number that Int gives for it. ToBoolean at load turns
				// 0 back into false and any nonzero number into true, so the setting survives a
				// save and reload.
				if (mAllowTitle) SBOptions.set_Text(cTShownFieldsTitle, Conversions.ToString(Microsoft.VisualBasic.Conversion.Int(mItems[cTShownFieldsTitle].Visibility)));
				if (mAllowTOLs) SBOptions.set_Text(cTShownFieldsTOLs, Conversions.ToString(Microsoft.VisualBasic.Conversion.Int(mItems[cTShownFieldsTOLs].Visibility)));
				SBOptions.SaveToRegistry(mProgramNameInRegistry);
			}

			public Dictionary<string, SFItem> Items()
			{
				// Returns the live dictionary itself. Visibility changes made through it are
				// exactly what SaveSettings later writes.
				return mItems;
			}
		}

		public class SFItem
		{
			// This class represents a show/hide item
			internal string DisplayText; // Display text that describes displayed item
			internal string RegistryEntryName;
			/// <summary>
			/// Starts false and is overwritten only for allowed items during LoadSettings.
			/// </summary>
			internal bool Visibility;

			public SFItem(string DisplayText, string RegistryEntryName)
			{
				this.DisplayText = DisplayText;
				this.RegistryEntryName = RegistryEntryName;
			}

			public void Visible(bool value)
			{
				// Changes only the in-memory flag. The change reaches the registry only when the
				// owning ShownFields runs SaveSettings.
				Visibility = value;
			}

			public override string ToString()
			{
				// Returns the label, so anything that formats the item as text shows its
				// description.
				return DisplayText;
			}
		}
	}
}
