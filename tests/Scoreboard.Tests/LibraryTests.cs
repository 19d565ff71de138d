/*
 * Tests the library's Windows Forms controls and its option and remote classes. Each control test
 * runs inside Ui.Run, which executes it on one STA thread with the registry in a temporary folder.
 * NewShapeList builds a four-lamp ShapeList on a host form, and LampBounds reads where its visible
 * lamps are, so the ShapeList tests can check layout, the one-based lit index and click events.
 * The remaining tests cover four links: a TextSelect to an OptionStore entry through TextTransfer,
 * an OptionStore through a registry round trip, a time split across TimeSelect's boxes, and JSON
 * commands through remote fields to their handlers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.Handlers;
using GALRARIX.HttpRemote;
using GALRARIX.Options;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Scoreboard.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Builds a list of four lamps, each 20 by 10, with a gap of half a lamp, padding 2 and
        /// gray unlit lamps, and adds it to Host.
        /// </summary>
        private static ShapeList NewShapeList(Form Host, ShapeList.ShapeEnum Shape, ShapeList.SizeModeEnum Mode)
        {
            ShapeList list = new ShapeList { Shape = Shape, ShapeSize = new Size(20, 10), ShapeSpacingPercent = 50, Padding = new Padding(2), UnlitColor = Color.Gray };
            list.SizeMode = Mode;
            list.ShapeCount = 4;
            Host.Controls.Add(list);
            return list;
        }

        /// <summary>
        /// Oval and rectangle lamps live in ShapeContainer1; hidden ones are skipped, so the result
        /// holds one rectangle per lamp in use.
        /// </summary>
        private static Rectangle[] LampBounds(ShapeList List)
        {
            return List.ShapeContainer1.Shapes.OfType<SimpleShape>().Where(s => s.Visible).Select(s => s.Bounds).ToArray();
        }

        [Fact]
        public void ShapeList_LampsInARowLitThroughOneBasedIndex()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    ShapeList list = NewShapeList(host, ShapeList.ShapeEnum.Rectangle, ShapeList.SizeModeEnum.ResizeControl);
                    // The indexer is one-based: setting 5 or 0 on a four-lamp list changes
                    // nothing, and reading either gives false.
                    list[1] = true;
                    list[4] = true;
                    list[5] = true;
                    list[0] = true;
                    Assert.Equal(new[] { true, false, false, true }, Enumerable.Range(1, 4).Select(i => list[i]));
                    Assert.False(list[5]);
                    Assert.False(list[0]);
                    // Four lamps of 20 with 10 between them, inside a padding of 2.
                    Assert.Equal(new[] { 2, 32, 62, 92 }, LampBounds(list).Select(r => r.X));
                    // ResizeControl fits the control around the lamps: 4 × 20 + 3 × 10 + 2 × 2 =
                    // 114 wide and 10 + 2 × 2 = 14 high.
                    Assert.Equal(new Size(20 * 4 + 10 * 3 + 4, 14), list.Size);
                    // Dropping to two lamps keeps lamp 1 lit, and an index past the new count
                    // reads false.
                    list.ShapeCount = 2;
                    Assert.Equal(2, LampBounds(list).Length);
                    Assert.True(list[1]);
                    Assert.False(list[3]);
                }
            });
        }

        [Fact]
        public void ShapeList_ResizeShapesFillsTheControl()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    ShapeList list = NewShapeList(host, ShapeList.ShapeEnum.Oval, ShapeList.SizeModeEnum.ResizeShapes);
                    // In ResizeShapes the control keeps the size it is given and the lamps scale
                    // to it; 54 high less the padding leaves lamps 50 high.
                    list.Size = new Size(224, 54);
                    // 220 wide inside the padding: 4 lamps and 3 gaps of half a lamp: 40 each.
                    Assert.Equal(new[] { 2, 62, 122, 182 }, LampBounds(list).Select(r => r.X));
                    Assert.All(LampBounds(list), r => Assert.Equal(new Size(40, 50), r.Size));
                    Assert.Equal(new Size(224, 54), list.Size);
                    // The shape container covers the whole client area.
                    Assert.Equal(list.ClientRectangle, list.ShapeContainer1.Bounds);
                }
            });
        }

        [Fact]
        public void ShapeList_SwitchingShapeKeepsLitStateAndClickGivesIndex()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    ShapeList list = NewShapeList(host, ShapeList.ShapeEnum.Rectangle, ShapeList.SizeModeEnum.ResizeControl);
                    int clicked = 0;
                    list.ShapeClick += (sender, index) => clicked = index;
                    list[2] = true;
                    // Diamonds are child controls of the list rather than shapes in the container,
                    // and switching to them keeps lamp 2 lit.
                    list.Shape = ShapeList.ShapeEnum.Diamond;
                    DiamondShape[] diamonds = list.Controls.OfType<DiamondShape>().ToArray();
                    Assert.Equal(4, diamonds.Length);
                    // A lit lamp is drawn in ForeColor and an unlit one in UnlitColor.
                    Assert.Equal(list.ForeColor, diamonds[1].BackColor);
                    Assert.Equal(list.UnlitColor, diamonds[0].BackColor);
                    // OnClick is protected, so it is called through reflection; clicking the third
                    // diamond reports the one-based index 3.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(diamonds[2], new object[] { EventArgs.Empty });
                    Assert.Equal(3, clicked);
                    list.Shape = ShapeList.ShapeEnum.Oval;
                    // Switching back to ovals removes every diamond and keeps the lit state.
                    Assert.Empty(list.Controls.OfType<DiamondShape>());
                    Assert.Equal(new[] { false, true, false, false }, Enumerable.Range(1, 4).Select(i => list[i]));
                    // A click on the second oval, in the container's coordinates.
                    Rectangle second = LampBounds(list)[1];
                    MethodInfo onMouseClick = typeof(ShapeContainer).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    onMouseClick.Invoke(list.ShapeContainer1, new object[] { new MouseEventArgs(MouseButtons.Left, 1, second.X + 10, second.Y + 5, 0) });
                    Assert.Equal(2, clicked);
                    clicked = 0;
                    // Two pixels right of the second oval falls in the gap between lamps, so no
                    // ShapeClick is raised.
                    onMouseClick.Invoke(list.ShapeContainer1, new object[] { new MouseEventArgs(MouseButtons.Left, 1, second.Right + 2, second.Y + 5, 0) });
                    Assert.Equal(0, clicked);
                }
            });
        }

        [Fact]
        public void TextSelect_LinkedToAnOption()
        {
            Ui.Run(() =>
            {
                OptionStore store = new OptionStore();
                // The third argument is the group that LoadFromDefaults can be limited to.
                store.TextAdd("Title", "Arena", "Main");
                store.TextAdd("Other", "x", "Else");
                store.set_Text("Title", "Stored");
                TextTransfer transfer = new TextTransfer(ref store);
                TextSelect box = new TextSelect { Name = "tsTitle" };
                string name = "Title";
                transfer.AddTextSelect(ref box, ref name);
                // LoadFromStore copies the stored value into the linked box.
                transfer.LoadFromStore();
                Assert.Equal("Stored", box.txtText.Text);
                // Typing in the box writes straight through to the store.
                box.txtText.Text = "Typed";
                Assert.Equal("Typed", store.get_Text("Title"));
                // Resetting only the Else group leaves Title, which is in Main, as typed.
                transfer.LoadFromDefaults("Else");
                Assert.Equal("Typed", box.Text);
                // With no group given, every option returns to its default in both the box and the
                // store.
                transfer.LoadFromDefaults();
                Assert.Equal("Arena", box.txtText.Text);
                Assert.Equal("Arena", store.get_Text("Title"));
            });
        }

        [Fact]
        public void OptionStore_SavedOptionsLoadAgain()
        {
            Ui.Run(() =>
            {
                // A fresh program name keeps this run's registry key apart from any other.
                string program = "Scoreboard Tests " + Guid.NewGuid().ToString("N");
                OptionStore store = new OptionStore();
                store.TextAdd("A", "1", "");
                store.TextAdd("B", "2", "");
                // Adding the same name twice keeps a single entry.
                store.TextAdd("A", "1", "");
                Assert.Equal(new[] { "A", "B" }, store.TextNames);
                store.set_Text("A", "saved");
                store.SaveToRegistry(program);
                OptionStore loaded = new OptionStore();
                loaded.TextAdd("A", "1", "");
                loaded.TextAdd("C", "3", "");
                // Loading fills only the names found in the registry; C was never saved, so it
                // keeps its default of 3.
                loaded.LoadFromRegistry(program);
                Assert.Equal("saved", loaded.get_Text("A"));
                Assert.Equal("3", loaded.get_Text("C"));
            });
        }

        [Fact]
        public void TimeSelect_ShowsTheTimeInItsBoxes()
        {
            Ui.Run(() =>
            {
                TimeSelect select = new TimeSelect { MaxHours = 0, MaxMinutes = 99, MaxSeconds = 59.9m, SecondsDecimals = 1, LabelWidth = 100, BoxWidthMinutes = 40, BoxWidthSeconds = 50 };
                // 754.25 s is 12 min 34.25 s; with one decimal the seconds box shows 34.2.
                select.Time = TimeSpan.FromSeconds(754.25);
                Assert.False(select.nudHours.Visible);
                Assert.Equal(12m, select.nudMinutes.Value);
                Assert.Equal(34.2m, select.nudSeconds.Value);
                // MaxHours 0 hides the hour box, so the width is the label plus the minute and
                // second boxes: 100 + 40 + 50 = 190.
                Assert.Equal(190, select.Width);
                select.nudMinutes.Value = 3;
                // Time is read back from the boxes: 3 × 60 + 34.2 = 214.2 s.
                Assert.Equal(TimeSpan.FromSeconds(214.2), select.Time);
                // A nonzero MaxHours shows the hour box again, and it takes the hours part of the
                // time.
                select.MaxHours = 9;
                select.Time = new TimeSpan(2, 5, 7);
                Assert.Equal(new[] { 2m, 5m, 7m }, new[] { select.nudHours.Value, select.nudMinutes.Value, select.nudSeconds.Value });
                Assert.Equal(new TimeSpan(2, 5, 7), select.Time);
            });
        }

        [Fact]
        public void RemoteFields_SetTheirHandlersFromJson()
        {
            string periodName = "PeriodTime";
            TimeHandler period = new TimeHandler();
            RemoteTime remotePeriod = new RemoteTime(ref periodName, ref period);
            string shotName = "ShotClock";
            SecondsHandler shot = new SecondsHandler();
            RemoteTime remoteShot = new RemoteTime(ref shotName, ref shot);
            string titleName = "Title";
            RemoteTextSet title = new RemoteTextSet(ref titleName);
            string text = null;
            title.SetText += (sender, value) => text = value;

            // Each command goes to all three receivers, and only the one whose name matches Field
            // acts on it; Action matches in any letter case. The time values are TimeSpan ticks:
            // 6,005,000,000 is 600.5 s and 245,000,000 is 24.5 s.
            foreach (string json in new[] { "{\"Field\":\"PeriodTime\",\"Action\":\"set\",\"Value\":\"6005000000\"}", "{\"Field\":\"ShotClock\",\"Action\":\"SET\",\"Value\":\"245000000\"}", "{\"Field\":\"Title\",\"Action\":\"Set\",\"Value\":\"Final\"}" })
            {
                string command = json;
                remotePeriod.ProcessCommand(ref command);
                remoteShot.ProcessCommand(ref command);
                title.ProcessCommand(ref command);
            }
            Assert.Equal(TimeSpan.FromSeconds(600.5), period.Time);
            // The shot clock handler ends at 24, so the half second is dropped.
            Assert.Equal(TimeSpan.FromSeconds(24), shot.Time);
            Assert.Equal("Final", text);

            // Field is matched with case, so title does not reach Title and the text stays Final.
            string other = "{\"Field\":\"title\",\"Action\":\"CLEAR\"}";
            title.ProcessCommand(ref other);
            Assert.Equal("Final", text);
            string clear = "{\"Field\":\"Title\",\"Action\":\"clear\"}";
            // Clear sets the text to an empty string.
            title.ProcessCommand(ref clear);
            Assert.Equal("", text);
        }
    }
}
