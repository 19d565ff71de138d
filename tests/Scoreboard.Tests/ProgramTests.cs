/*
 * Drives the whole program through its two windows, the controller and the scoreboard, which must
 * always show the same game state. WithProgram clears the options saved under the application's
 * registry key, starts both windows as Main does, runs a test body and then always presses Exit.
 * The tests act as a user would: they press buttons with PerformClick, call the protected key and
 * mouse handlers by reflection, or post real key messages through the Windows Forms platform
 * layer. They then compare the LED texts, clocks and visibility on both windows. Ui.Pump is called
 * wherever a timer or a layout pass must run before the next check.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Multisport_Scoreboard_Standard;
using Multisport_Scoreboard_Standard.My;
using Score_Banner_Pro;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>
    /// The program's jobs, through frmController and frmScoreboard as Main joins them.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Both fields are set by WithProgram from MyProject.Forms and are read by every helper and
        /// test body.
        /// </summary>
        private frmController c;
        private frmScoreboard s;

        /// <summary>Starts as Main does, with no saved options or windows, then runs Test and exits.</summary>
        private void WithProgram(Action Test, bool Clean = true)
        {
            Ui.Run(() =>
            {
                // Clean is false only in the second run of the window-state test, which must find
                // the sizes that the first run saved.
                if (Clean)
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + modScoreboard.cAppName, false);
                // The options are loaded before either form is first reached through
                // MyProject.Forms, in the same order that Main uses.
                modScoreboard.LoadOptions();
                c = MyProject.Forms.frmController;
                s = MyProject.Forms.frmScoreboard;
                s.ShowScoreboard();
                c.Show();
                Ui.Pump(50);
                try
                {
                    Test();
                }
                finally
                {
                    // Exit runs even when Test throws, so a failing test still closes both windows
                    // through the program's own exit path.
                    c.btnExit.PerformClick();
                }
            });
        }

        private static void Raise(Control Target, string Method, EventArgs Args)
        {
            // The method is looked up on Control, where the On* handlers are declared, and
            // invoking it dispatches virtually, so any override in the target form or control runs
            // as if the window system had raised the event.
            typeof(Control).GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Target, new object[] { Args });
        }

        private void Key(Keys KeyCode)
        {
            // The key reaches the controller form directly, down and then up, and skips the focus
            // and key preprocessing that Type goes through.
            Raise(c, "OnKeyDown", new KeyEventArgs(KeyCode));
            Raise(c, "OnKeyUp", new KeyEventArgs(KeyCode));
        }

        /// <summary>
        /// Queues the key to the focused control as Mono's X11 driver queues a typed one, and lets
        /// Application.Run's loop take it: unlike DoEvents, that loop sends it through the key
        /// preprocessing (input or dialog key) first, as in the running program.
        /// </summary>
        private static void Type(Keys KeyCode)
        {
            Assembly forms = typeof(Control).Assembly;
            Type xplatUI = forms.GetType("System.Windows.Forms.XplatUI");
            // The handle of the focused control is the window that the message is posted to; the
            // wParam carries the Keys value.
            object focus = xplatUI.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // 0x100 is the standard key-down message (WM_KEYDOWN), converted to the internal Msg
            // enum that PostMessage expects.
            object keyDown = Enum.ToObject(forms.GetType("System.Windows.Forms.Msg"), 0x100);
            xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), keyDown.GetType(), typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new[] { focus, keyDown, (IntPtr)(int)KeyCode, IntPtr.Zero });
            using (ApplicationContext loop = new ApplicationContext())
            using (Timer timer = new Timer { Interval = 30 })
            {
                // The 30 ms timer ends the nested loop, so Application.Run returns once the queued
                // key has been handled.
                timer.Tick += (sender, e) => loop.ExitThread();
                timer.Start();
                Application.Run(loop);
            }
        }

        private void AssertShown(string Home, string Visitor, string Period, string Time)
        {
            // Both windows must agree on all four values, and the controller's numeric boxes must
            // match the scores; Home and Visitor must therefore be numeric text.
            Assert.Equal(new[] { Home, Visitor, Period, Time }, new[] { c.lednScoreHome.Text, c.lednScoreVisitor.Text, c.lednPeriod.Text, c.ledtPeriodTime.Text });
            Assert.Equal(new[] { Home, Visitor, Period, Time }, new[] { s.lednScoreHome.Text, s.lednScoreVisitor.Text, s.lednPeriod.Text, s.ledtPeriodTime.Text });
            Assert.Equal(new[] { decimal.Parse(Home), decimal.Parse(Visitor) }, new[] { c.nudScoreHome.Value, c.nudScoreVisitor.Value });
        }

        private void SetPeriodTime(double Seconds)
        {
            // Setting the selector has no effect on the display until Set is pressed; for example,
            // 90 seconds then shows as "01:30".
            c.tsPeriodTime.Time = TimeSpan.FromSeconds(Seconds);
            c.btnPeriodSet.PerformClick();
        }

        [Fact]
        public void Main_OpensTheControlScreenWithTheScoreboard()
        {
            Ui.Run(() =>
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + modScoreboard.cAppName, false);
                bool checkedWindows = false;
                // The timer fires once, 100 ms after Main's message loop starts, checks the fresh
                // windows from inside that loop, and then presses Exit so that Main returns.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    c = MyProject.Forms.frmController;
                    s = MyProject.Forms.frmScoreboard;
                    Assert.True(c.Visible && s.Visible);
                    Assert.False(c.btnShowSB.Enabled);
                    AssertShown("0", "0", "1", "00:00");
                    Assert.Equal("Scoreboard", c.lblTitle.Text);
                    Assert.True(c.rbScoreboardTopTitle.Checked);
                    checkedWindows = true;
                    c.btnExit.PerformClick();
                };
                timer.Start();
                // Main is called with no arguments and blocks until Exit; checkedWindows proves
                // that the checks really ran inside its loop.
                typeof(MyProject).Assembly.EntryPoint.Invoke(null, null);
                Assert.True(checkedWindows);
                Assert.True(c.IsDisposed && s.IsDisposed);
            });
        }

        [Fact]
        public void PeriodClock_SetStartStopReset()
        {
            WithProgram(() =>
            {
                SetPeriodTime(5);
                AssertShown("0", "0", "1", "00:05");
                c.btnPeriodStartStop.PerformClick();
                // After about 1.3 s of a 5 s clock, about 3.7 s remain; the allowed range of 3.0
                // to 3.9 leaves room for timer delay, and the LED rounds that remainder up to
                // "00:04".
                Ui.Pump(1300);
                c.btnPeriodStartStop.PerformClick();
                TimeSpan stopped = s.hPeriodTime.Time;
                Assert.InRange(stopped.TotalSeconds, 3.0, 3.9);
                Assert.Equal("00:04", c.ledtPeriodTime.Text);
                Ui.Pump(300);
                // Time that stays unchanged over 300 ms shows that the second press really stopped
                // the clock.
                Assert.Equal(stopped, s.hPeriodTime.Time);
                c.btnPeriodReset.PerformClick();
                Assert.Equal(TimeSpan.FromSeconds(5), s.hPeriodTime.Time);
                // A 0.5 s clock run for 0.8 s must stop at zero rather than going below it.
                SetPeriodTime(0.5);
                c.btnPeriodStartStop.PerformClick();
                Ui.Pump(800);
                Assert.Equal(TimeSpan.Zero, s.hPeriodTime.Time);
                Assert.Equal("00:00", s.ledtPeriodTime.Text);
            });
        }

        [Fact]
        public void GameClockSwitch_ShowsTheTimeOfDayAndBack()
        {
            WithProgram(() =>
            {
                SetPeriodTime(90);
                c.btnGameClock.PerformClick();
                // Both windows show the current time of day as HH:mm, and a second press brings
                // back the period time, 90 s shown as "01:30".
                Assert.Equal(DateTime.Now.ToString("HH:mm"), s.ledtPeriodTime.Text);
                Assert.Equal(DateTime.Now.ToString("HH:mm"), c.ledtPeriodTime.Text);
                c.btnGameClock.PerformClick();
                Assert.Equal("01:30", s.ledtPeriodTime.Text);
            });
        }

        [Fact]
        public void TimeOut_ShowsOnBothWindowsAndStopsTheClock()
        {
            WithProgram(() =>
            {
                SetPeriodTime(60);
                c.btnPeriodStartStop.PerformClick();
                c.btnTimeOut.PerformClick();
                Assert.True(c.lblTimeout.Visible && s.lblTimeout.Visible);
                // A time-out pressed while the clock runs also stops the clock, which the 300 ms
                // wait then confirms.
                TimeSpan stopped = s.hPeriodTime.Time;
                Ui.Pump(300);
                Assert.Equal(stopped, s.hPeriodTime.Time);
                c.btnTimeOut.PerformClick();
                Assert.False(c.lblTimeout.Visible || s.lblTimeout.Visible);
            });
        }

        [Fact]
        public void Scores_ButtonsAndBoxesOfBothTeams()
        {
            WithProgram(() =>
            {
                c.btnScoreHomePlus3.PerformClick();
                c.btnScoreHomePlus2.PerformClick();
                c.btnScoreHomePlus1.PerformClick();
                c.btnScoreHomeMinus1.PerformClick();
                c.btnScoreVisitorPlus2.PerformClick();
                c.btnScoreVisitorPlus1.PerformClick();
                // Home has 3 + 2 + 1 - 1 = 5 and the visitor has 2 + 1 = 3.
                AssertShown("5", "3", "1", "00:00");
                c.btnScoreVisitorPlus3.PerformClick();
                c.btnScoreVisitorMinus1.PerformClick();
                c.nudScoreHome.Value = 998;
                c.btnScoreHomePlus3.PerformClick();
                // The visitor's +3 and -1 give 5; the home score of 998 + 3 is held at 999, so
                // scores cannot pass 999.
                AssertShown("999", "5", "1", "00:00");
                c.nudScoreVisitor.Value = 0;
                c.btnScoreVisitorMinus1.PerformClick();
                // A visitor score of 0 stays at 0 after -1, so scores never go below zero.
                AssertShown("999", "0", "1", "00:00");
            });
        }

        [Fact]
        public void Period_StaysWithinZeroAndNine()
        {
            WithProgram(() =>
            {
                // Ten presses from the starting period of 1 stop at 9, and the ten presses down
                // stop at 0.
                for (int i = 0; i < 10; i++)
                    c.btnPeriodPlus1.PerformClick();
                Assert.Equal("9", s.lednPeriod.Text);
                for (int i = 0; i < 10; i++)
                    c.btnPeriodMinus1.PerformClick();
                AssertShown("0", "0", "0", "00:00");
            });
        }

        [Fact]
        public void NewGame_ResetsOnlyAfterYes()
        {
            WithProgram(() =>
            {
                SetPeriodTime(600);
                c.btnScoreHomePlus3.PerformClick();
                c.btnPeriodPlus1.PerformClick();
                c.btnPeriodStartStop.PerformClick();
                // The clock runs about 1.1 s of the 600 s, leaving about 598.9 s, which shows as
                // "09:59" once the time-out stops it.
                Ui.Pump(1100);
                c.btnTimeOut.PerformClick();
                string question = null;
                Ui.OnNextDialog(dialog => dialog.DialogResult = DialogResult.No, text => question = text);
                c.btnNewGame.PerformClick();
                // The confirmation text must mention "New Game"; answering No leaves the score,
                // the period and the stopped time unchanged.
                Assert.Contains("New Game", question);
                AssertShown("3", "0", "2", "09:59");
                Ui.OnNextDialog(dialog => dialog.DialogResult = DialogResult.Yes);
                c.btnNewGame.PerformClick();
                // Yes resets the scores, puts the period back to 1, returns the clock to the set
                // 10:00 and clears the time-out label.
                AssertShown("0", "0", "1", "10:00");
                Assert.False(s.lblTimeout.Visible);
            });
        }

        [Fact]
        public void Buzzer_SoundsWhileHeld()
        {
            WithProgram(() =>
            {
                // Buzzing is state of the scoreboard window, on only between mouse down and mouse
                // up on the controller's button.
                Raise(c.btnBuzzer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.True(s.Buzzing);
                Raise(c.btnBuzzer, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.False(s.Buzzing);
            });
        }

        [Fact]
        public void Options_OkShowsTheTitleOnBothWindowsAndCancelLeavesIt()
        {
            WithProgram(() =>
            {
                Ui.OnNextDialog(dialog =>
                {
                    frmOptions options = (frmOptions)dialog;
                    Assert.Equal("Scoreboard", options.tsTitle.Text);
                    options.tsTitle.txtText.Text = "Final";
                    options.tsTeamNameHome.txtText.Text = "Lions";
                    options.btnOK.PerformClick();
                });
                c.btnOptions.PerformClick();
                // OK copies the title and the home team name to the labels of both windows.
                Assert.Equal(new[] { "Final", "Final", "Lions", "Lions" }, new[] { c.lblTitle.Text, s.lblTitle.Text, c.lblTeamNameHome.Text, s.lblTeamNameHome.Text });
                Ui.OnNextDialog(dialog =>
                {
                    frmOptions options = (frmOptions)dialog;
                    options.tsTitle.txtText.Text = "Nope";
                    options.btnCancel.PerformClick();
                });
                c.btnOptions.PerformClick();
                Assert.Equal("Final", s.lblTitle.Text);
                Assert.Equal("Final", modScoreboard.SBOptions.get_Text("Title"));
                // set_Text changes only the value held in memory; LoadFromRegistry then restores
                // "Final", which shows that OK also saved the title to the registry.
                modScoreboard.SBOptions.set_Text("Title", "Changed");
                modScoreboard.SBOptions.LoadFromRegistry(modScoreboard.cAppName);
                Assert.Equal("Final", modScoreboard.SBOptions.get_Text("Title"));
            });
        }

        [Fact]
        public void Videos_PlayTheFileSetOrSayNoneIsSet()
        {
            WithProgram(() =>
            {
                string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                string marker = Path.Combine(folder, "played");
                string video = Path.Combine(folder, "video1.sh");
                // The "video" is a shell script that creates a marker file, so its run can be
                // seen; this relies on a Unix shell and on chmod making the script executable.
                File.WriteAllText(video, "#!/bin/sh\ntouch '" + marker + "'\n");
                System.Diagnostics.Process.Start("chmod", "+x " + video).WaitForExit();
                modScoreboard.SBOptions.set_Text("Video1", video);
                c.btnVideo1.PerformClick();
                // The loop waits for the marker at most 100 times 50 ms.
                for (int i = 0; i < 100 && !File.Exists(marker); i++)
                    Ui.Pump(50);
                Assert.True(File.Exists(marker));
                string message = null;
                Ui.OnNextDialog(dialog => dialog.DialogResult = DialogResult.OK, text => message = text);
                // Video3 was never set after the cleared start, so the program shows a message,
                // which is closed with OK and must have text.
                c.btnVideo3.PerformClick();
                Assert.NotNull(message);
            });
        }

        [Fact]
        public void Scoreboard_ClosedByItselfHidesAndShowsAgain()
        {
            WithProgram(() =>
            {
                // Closing the scoreboard by itself only hides it, and the controller's show button
                // is enabled exactly while the scoreboard is hidden.
                s.Close();
                Ui.Pump(50);
                Assert.False(s.Visible);
                Assert.False(s.IsDisposed);
                Assert.True(c.btnShowSB.Enabled);
                c.btnShowSB.PerformClick();
                Assert.True(s.Visible);
                Assert.False(c.btnShowSB.Enabled);
            });
        }

        [Fact]
        public void ScoreboardTop_TitleOrBannerOnBothWindows()
        {
            WithProgram(() =>
            {
                // The banner and title buttons switch the panel stacks of both windows together,
                // so only one top panel is visible at a time.
                c.rbScoreboardTopBanner.PerformClick();
                Assert.Same(s.pspScoreboardTopBanner, s.psScoreboardTop.CurrentPanel);
                Assert.Same(c.pspScoreboardTopBanner, c.psScoreboardTop.CurrentPanel);
                Assert.True(s.pspScoreboardTopBanner.Visible && !s.pspScoreboardTopTitle.Visible);
                c.rbScoreboardTopTitle.PerformClick();
                Assert.True(c.pspScoreboardTopTitle.Visible && !c.pspScoreboardTopBanner.Visible);
                Assert.True(c.rbScoreboardTopTitle.Checked && !c.rbScoreboardTopBanner.Checked);
            });
        }

        [Fact]
        public void Keys_MoveTheHighlightAndChangeTheElement()
        {
            WithProgram(() =>
            {
                // With nothing selected, Right starts at the home score; from there Right moves
                // through the period time, the period and the visitor score, and then wraps back
                // to the home score.
                c.MyHighlight.SelectNothing();
                Key(Keys.Right);
                Assert.Same(c.lednScoreHome, c.MyHighlight.Element);
                Assert.True(c.MyHighlight.Visible);
                Key(Keys.Up);
                Key(Keys.Up);
                Key(Keys.Right);
                Key(Keys.Up);
                Key(Keys.Right);
                Key(Keys.Down);
                Key(Keys.Right);
                Key(Keys.Up);
                Key(Keys.Right);
                Assert.Same(c.lednScoreHome, c.MyHighlight.Element);
                Key(Keys.Left);
                Key(Keys.Down);
                // Traced through that order: the home score went up twice to 2, the period time up
                // to 00:01, the period down to 0, and the visitor score up and then back down to
                // 0.
                AssertShown("2", "0", "0", "00:01");
                Raise(c, "OnKeyDown", new KeyEventArgs(Keys.B));
                Assert.True(s.Buzzing);
                Raise(c, "OnKeyUp", new KeyEventArgs(Keys.B));
                Assert.False(s.Buzzing);
                // Space starts the clock, which has 1 s left, so 1.1 s later it shows "00:00".
                Key(Keys.Space);
                Ui.Pump(1100);
                Assert.Equal("00:00", c.ledtPeriodTime.Text);
                // F11 on the scoreboard toggles a borderless window that covers the whole screen,
                // and a second F11 brings the border back.
                Raise(s, "OnKeyDown", new KeyEventArgs(Keys.F11));
                Assert.Equal(FormBorderStyle.None, s.FormBorderStyle);
                Assert.Equal(Screen.FromControl(s).Bounds, s.Bounds);
                Raise(s, "OnKeyDown", new KeyEventArgs(Keys.F11));
                Assert.NotEqual(FormBorderStyle.None, s.FormBorderStyle);
            });
        }

        [Fact]
        public void ArrowKeys_TypedOnAFocusedElementChangeItAndMoveTheFrame()
        {
            WithProgram(() =>
            {
                c.lednScoreHome.Focus();
                Type(Keys.Up);
                Type(Keys.Up);
                // Typed keys go to the focused home-score LED: up twice and down once leave it at
                // 1.
                Type(Keys.Down);
                Assert.Same(c.lednScoreHome, c.MyHighlight.Element);
                Type(Keys.Right);
                Type(Keys.Up);
                Assert.Same(c.ledtPeriodTime, c.MyHighlight.Element);
                // In Controls order the highlight sits right after the element, which puts it just
                // beneath that element in z-order.
                Assert.Equal(c.Controls.GetChildIndex(c.ledtPeriodTime) + 1, c.Controls.GetChildIndex(c.MyHighlight));
                Type(Keys.Right);
                Type(Keys.Up);
                Type(Keys.Right);
                Type(Keys.Up);
                // Right and Up on the period raise it to 2, and Right and Up on the visitor score
                // raise it to 1, while keyboard focus stays on the home score.
                AssertShown("1", "1", "2", "00:01");
                Assert.True(c.lednScoreHome.Focused && c.MyHighlight.Visible);
            });
        }

        [Fact]
        public void WindowState_SavedOnExitAndLoadedAtStart()
        {
            Rectangle controller = new Rectangle(40, 50, 700, 400);
            Rectangle scoreboard = new Rectangle(100, 120, 640, 360);
            // The first run sets the window bounds and saves them on exit; the second run starts
            // without clearing and must restore the sizes, though not the positions.
            WithProgram(() =>
            {
                c.Bounds = controller;
                s.Bounds = scoreboard;
            });
            WithProgram(() =>
            {
                Assert.Equal(controller.Size, c.Size);
                Assert.Equal(scoreboard.Size, s.Size);
            }, false);
        }

        [Fact]
        public void Scoreboard_ScaledFramesMoveWithTheControls()
        {
            Ui.Run(() =>
            {
                modScoreboard.LoadOptions();
                s = MyProject.Forms.frmScoreboard;
                // The test builds the scoreboard without WithProgram, so it disposes both forms
                // itself at the end.
                int gap = s.shpOuter.Bounds.Right - s.picTeamLogoVisitor.Right;
                s.Scale(new SizeF(2f, 2f));
                // After scaling by 2, the gap between the outer frame and the visitor logo must
                // double as well, within 2 pixels of rounding.
                Assert.InRange(s.shpOuter.Bounds.Right - s.picTeamLogoVisitor.Right, gap * 2 - 2, gap * 2 + 2);
                MyProject.Forms.frmController.Dispose();
                s.Dispose();
            });
        }

        [Fact]
        public void Resize_StretchesTheElementsOfBothWindows()
        {
            WithProgram(() =>
            {
                Rectangle led = c.lednScoreHome.Bounds;
                float font = c.lblTeamNameHome.Font.Size;
                Size client = c.ClientSize;
                c.ClientSize = new Size(client.Width * 2, client.Height * 2);
                Ui.Pump(50);
                // Doubling the controller's client area must double the LED's position and width,
                // within 2 pixels, and enlarge the font of the team name.
                Assert.InRange(c.lednScoreHome.Left, led.Left * 2 - 2, led.Left * 2 + 2);
                Assert.InRange(c.lednScoreHome.Width, led.Width * 2 - 2, led.Width * 2 + 2);
                Assert.True(c.lblTeamNameHome.Font.Size > font);
                Rectangle sled = s.lednScoreVisitor.Bounds;
                s.ClientSize = new Size(s.ClientSize.Width / 2, s.ClientSize.Height / 2);
                Ui.Pump(50);
                // Halving the scoreboard's client area must halve the visitor LED's top position,
                // within 2 pixels.
                Assert.InRange(s.lednScoreVisitor.Top, sled.Top / 2 - 2, sled.Top / 2 + 2);
            });
        }
    }
}
