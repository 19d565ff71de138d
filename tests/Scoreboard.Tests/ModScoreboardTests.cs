/*
 * Checks the display-order rules of the modScoreboard item collections: each test builds a
 * collection under a fresh program name, reorders, hides or shows items, calls SaveSettings, then
 * builds a second collection under the same name and checks what it read back. The constructor
 * flags decide which items exist, so a reload with different flags also shows how saved items and
 * newly allowed ones are merged.
 */
using System;
using System.Linq;
using Score_Banner_Pro;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>
    /// The display-order rules of modScoreboard, each under a registry name of its own.
    /// </summary>
    public class ModScoreboardTests
    {
        /// <summary>
        /// Appends a GUID in "N" form (32 hex digits, no dashes), so no two calls share a name and
        /// no test reads settings that another test saved; the name is built inside Ui.Run and
        /// returned through the captured local.
        /// </summary>
        private static string NewProgramName()
        {
            string name = null;
            Ui.Run(() => name = "Scoreboard Tests " + Guid.NewGuid().ToString("N"));
            return name;
        }

        [Fact]
        public void TeamDisplayItems_DefaultsSortedReversedHiddenAndSaved()
        {
            string program = NewProgramName();
            modScoreboard.TeamDisplayItems items = new modScoreboard.TeamDisplayItems(program, true, true, false);
            Assert.Equal(new[] { "Team Logo", "Team Name" }, items.ItemsSorted(false).Values.Select(i => i.ToString()));
            Assert.Equal(new[] { "Team Name", "Team Logo" }, items.ItemsSortedReversed(false).Values.Select(i => i.ToString()));

            // Order(0) hides the item: ItemsSorted(false) then leaves it out, while
            // ItemsSorted(true) and the reversed list still include it in its old place.
            items.ItemsSorted(false).Values.First().Order(0);
            Assert.Equal(new[] { "Team Name" }, items.ItemsSorted(false).Values.Select(i => i.ToString()));
            Assert.Equal(new[] { "Team Logo", "Team Name" }, items.ItemsSorted(true).Values.Select(i => i.ToString()));
            Assert.Equal(new[] { "Team Name", "Team Logo" }, items.ItemsSortedReversed(true).Values.Select(i => i.ToString()));
            items.SaveSettings();

            // With the score item now enabled, the saved hidden logo stays out, the name keeps
            // sort order 2 and the new score item follows at 3.
            modScoreboard.TeamDisplayItems loaded = new modScoreboard.TeamDisplayItems(program, true, true, true);
            Assert.Equal(new[] { "Team Name", "Team Score" }, loaded.ItemsSorted(false).Values.Select(i => i.ToString()));
            Assert.Equal(new long[] { 2, 3 }, loaded.ItemsSorted(false).Values.Select(i => i.SortOrder));

            modScoreboard.TeamDisplayItems noName = new modScoreboard.TeamDisplayItems(NewProgramName(), true, false, true);
            Assert.Equal(new[] { "Team Score", "Team Logo" }, noName.ItemsSortedReversed(false).Values.Select(i => i.ToString()));
        }

        [Fact]
        public void SBDisplayItems_OnlyAllowedItemsInDefaultOrderAndSaved()
        {
            string program = NewProgramName();
            modScoreboard.SBDisplayItems items = new modScoreboard.SBDisplayItems(program, false, true, true, true, true, true, false, "Play Clock");
            Assert.Equal(new[] { "Home Team Information", "Visitor Team Information", "Period Number", "Period Time", "Play Clock" },
                items.ItemsSorted(false).Values.Select(i => i.ToString()));
            Assert.False(items.Items.ContainsKey(modScoreboard.cTMIScoreboardLogo));
            // Order(7) moves the period number behind every other item and Order(0) hides the home
            // team; the reload with every flag on must keep both changes while it adds the newly
            // allowed items in their default places.
            items.Items[modScoreboard.cTMIPeriod].Order(7);
            items.Items[modScoreboard.cTMITeamHome].Order(0);
            items.SaveSettings();

            modScoreboard.SBDisplayItems loaded = new modScoreboard.SBDisplayItems(program, true, true, true, true, true, true, true);
            Assert.Equal(new[] { "Scoreboard Logo", "Visitor Team Information", "Period Time", "Shot Clock Time", "Down and Distance", "Period Number" },
                loaded.ItemsSorted(false).Values.Select(i => i.ToString()));
        }

        [Fact]
        public void ShownFields_HiddenByDefaultAndSaved()
        {
            string program = NewProgramName();
            // With these flags only the title field exists, and it starts hidden; after it is
            // shown and saved, a reload that also allows the TOLs field keeps the title shown and
            // gives the new field the hidden default.
            modScoreboard.ShownFields fields = new modScoreboard.ShownFields(program, true, false);
            Assert.Equal(new[] { modScoreboard.cTShownFieldsTitle }, fields.Items().Keys);
            Assert.False(fields.Items()[modScoreboard.cTShownFieldsTitle].Visibility);
            fields.Items()[modScoreboard.cTShownFieldsTitle].Visible(true);
            fields.SaveSettings();

            modScoreboard.ShownFields loaded = new modScoreboard.ShownFields(program, true, true);
            Assert.True(loaded.Items()[modScoreboard.cTShownFieldsTitle].Visibility);
            Assert.False(loaded.Items()[modScoreboard.cTShownFieldsTOLs].Visibility);
        }
    }
}
