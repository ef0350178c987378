/*
 * Tests the window end to end by clicking its buttons, raising mouse and click events on its
 * controls, and reading the position text boxes back as numbers. xUnit makes a new instance for
 * each test, so each test gets a fresh form and controller, shown in the constructor and disposed
 * afterwards. Since everything runs on this one thread, WaitFor and Pump keep calling
 * Application.DoEvents so the form's 50 ms timer can tick and moves can progress. WaitFor fails
 * after 5 seconds, AssertStill checks that a readout stays fixed over several ticks, and
 * WhileClosingDialogs closes and counts any dialog the form opens.
 */
namespace AMC4030.Tests
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives a shown MyForm through its own controls, with the board's stand-in behind it. All
    /// tests stay in this one class because Mono's Windows Forms wants one UI thread.
    /// </summary>
    public sealed class MyFormTests : IDisposable
    {
        /// <summary>
        /// The controls manual mode turns on and off together; the mode test expects all of them
        /// off before connecting and after a second toggle, and all on in between.
        /// </summary>
        private static readonly string[] ManualControls =
        {
            "x_go_button", "y_go_button", "z_go_button", "xy_go_button", "xz_go_button", "yz_go_button",
            "xyz_go_button", "up_button", "down_button", "left_button", "right_button", "manual_x_value",
            "manual_y_value", "manual_z_value", "manual_speed_value",
        };

        private readonly MyForm form = new MyForm();

        public MyFormTests()
        {
            // Showing the form and pumping messages once creates its window handles before any
            // test reads or clicks a control.
            this.form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Disposing the form also releases its position timer, which was created in its
            // components container.
            this.form.Dispose();
        }

        [Fact]
        public void Start_OpensTheWindowWithItsControlsImagesAndRedStatus()
        {
            Assert.Equal("AMC4030 CONTROLLER", this.form.Text);
            // Counts only the form's direct children, the same collection Get looks names up in.
            Assert.Equal(67, this.form.Controls.Count);
            Assert.NotNull(this.form.Icon);
            foreach (string name in new[] { "robot_image", "Box_position_display", "Box_manual_mode", "box_home", "controller_box", "controller_icon", "icon_image" })
            {
                Assert.NotNull(this.Get<PictureBox>(name).Image);
            }

            Assert.Equal(Color.Red, this.Get<Panel>("panel_estado").BackColor);
        }

        [Fact]
        public void Connect_TurnsStatusGreenEnablesHomingAndStartsTheReadout()
        {
            this.Click("connect_button");

            Assert.NotEqual(Color.Red, this.Get<Panel>("panel_estado").BackColor);
            foreach (string name in new[] { "home_x_button", "home_y_button", "home_z_button", "all_home_button" })
            {
                Assert.True(this.Get<Button>(name).Enabled, name);
            }

            // Compared with 0.0 formatted the way the form formats it, so the check holds whatever
            // decimal separator the culture uses.
            this.WaitFor(() => this.Get<TextBox>("x_value_display").Text == 0.0.ToString("0.0"));
        }

        [Fact]
        public void PositionReadout_FollowsTheAxisWhileItMoves()
        {
            this.ConnectAndEnableManual(100);
            this.Get<NumericUpDown>("manual_x_value").Value = 50;
            this.Click("x_go_button");

            // At speed 100 the 50 mm move takes about 0.5 s, roughly ten 50 ms ticks, so some tick
            // shows a value strictly between the ends.
            this.WaitFor(() => this.Shown("x") > 0 && this.Shown("x") < 50);
            this.WaitFor(() => this.Shown("x") == 50);
        }

        [Fact]
        public void Home_SetsOneAxisAndAllAxisHomeSetsAllThree()
        {
            this.ConnectAndEnableManual(200);
            this.Get<NumericUpDown>("manual_x_value").Value = 30;
            this.Get<NumericUpDown>("manual_y_value").Value = 30;
            this.Get<NumericUpDown>("manual_z_value").Value = 30;
            this.Click("xyz_go_button");
            this.WaitFor(() => this.Shown("x") == 30 && this.Shown("y") == 30 && this.Shown("z") == 30);

            // Homing sets X to 0 without travel, while Y, not homed, must still read 30 and its
            // message stay at its starting text.
            this.Click("home_x_button");
            this.WaitFor(() => this.Shown("x") == 0);
            Assert.Equal("Set", this.Get<TextBox>("home_x_message").Text);
            Assert.Equal("Not set", this.Get<TextBox>("home_y_message").Text);
            Assert.Equal(30, this.Shown("y"));

            this.Click("all_home_button");
            this.WaitFor(() => this.Shown("y") == 0 && this.Shown("z") == 0);
            Assert.Equal("Set", this.Get<TextBox>("home_y_message").Text);
            Assert.Equal("Set", this.Get<TextBox>("home_z_message").Text);
        }

        [Fact]
        public void ManualMode_IsRefusedWhileNotConnectedAndTogglesOnceConnected()
        {
            // Raise is used because a CheckBox has no PerformClick; the refusal must open exactly
            // one dialog.
            int dialogs = this.WhileClosingDialogs(() => this.Raise("manual_check", "OnClick", EventArgs.Empty));
            Assert.Equal(1, dialogs);
            Assert.False(this.Get<CheckBox>("manual_check").Checked);
            Assert.All(ManualControls, name => Assert.False(this.Get<Control>(name).Enabled, name));

            this.ConnectAndEnableManual(20);
            Assert.All(ManualControls, name => Assert.True(this.Get<Control>(name).Enabled, name));
            this.Raise("manual_check", "OnClick", EventArgs.Empty);
            Assert.All(ManualControls, name => Assert.False(this.Get<Control>(name).Enabled, name));
        }

        [Fact]
        public void ManualMoves_GoButtonsMoveOnlyTheirAxesToTheTypedValues()
        {
            this.ConnectAndEnableManual(200);
            this.Get<NumericUpDown>("manual_x_value").Value = 20;
            this.Get<NumericUpDown>("manual_y_value").Value = 30;
            this.Get<NumericUpDown>("manual_z_value").Value = 40;

            this.Click("x_go_button");
            this.WaitFor(() => this.Shown("x") == 20);
            // Y and Z still read 0, where every axis starts.
            Assert.Equal(0, this.Shown("y"));
            Assert.Equal(0, this.Shown("z"));

            this.Click("yz_go_button");
            this.WaitFor(() => this.Shown("y") == 30 && this.Shown("z") == 40);
        }

        [Fact]
        public void Jog_MovesWhileHeldAndStopsOnRelease()
        {
            this.ConnectAndEnableManual(100);

            // Holding right moves X toward the controller's upper limit at speed 100, so X passes
            // 5 after about 0.05 s.
            this.Raise("right_button", "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            this.WaitFor(() => this.Shown("x") > 5);
            this.Raise("right_button", "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            this.AssertStill("x");

            this.Raise("up_button", "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            this.WaitFor(() => this.Shown("y") > 5);
            this.Raise("up_button", "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            this.AssertStill("y");
        }

        [Fact]
        public void EmergencyStop_StopsAMoveWhereItIs()
        {
            this.ConnectAndEnableManual(50);
            // At speed 50 the 500 mm move would take 10 s, so the stop lands far short of it.
            this.Get<NumericUpDown>("manual_x_value").Value = 500;
            this.Click("x_go_button");
            this.WaitFor(() => this.Shown("x") > 5);

            this.Click("emergency_button");

            Assert.True(this.AssertStill("x") < 500);
        }

        [Fact]
        public void EmergencyStop_EndsAPathRun()
        {
            this.ConnectAndEnableManual(50);
            // The first point is at X 100, so X below 100 after the stop shows the run ended
            // inside its first leg.
            this.ClickGraph(100, 200);
            this.ClickGraph(10, 290);
            this.Click("follow_button");
            this.WaitFor(() => this.Shown("x") > 5);

            this.Click("emergency_button");

            // Both axes have stopped, which is what would send the next point of a run still going.
            Assert.True(this.AssertStill("x") < 100);
            Assert.True(this.AssertStill("y") < 100);
        }

        [Fact]
        public void MouseReadout_ShowsThePointerInMillimetres()
        {
            // The readout counts rows from the bottom: the last pixel row is Y 0 and the row 100
            // above it is Y 100.
            int bottom = this.Get<PictureBox>("graph").ClientSize.Height - 1;
            this.Raise("graph", "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 120, bottom - 100, 0));

            Assert.Equal("120", this.Get<TextBox>("x_mouse").Text);
            Assert.Equal("100", this.Get<TextBox>("y_mouse").Text);

            this.Raise("graph", "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 120, bottom, 0));
            Assert.Equal("0", this.Get<TextBox>("y_mouse").Text);
        }

        [Fact]
        public void PathTracer_DrawsClickedPointsVisitsThemInOrderAndClears()
        {
            this.ConnectAndEnableManual(200);
            int bottom = this.Get<PictureBox>("graph").ClientSize.Height - 1;
            Point[] clicks = { new Point(40, 260), new Point(80, 220), new Point(60, 180) };
            foreach (Point click in clicks)
            {
                this.ClickGraph(click.X, click.Y);
            }

            Bitmap drawing = (Bitmap)this.Get<PictureBox>("graph").Image;
            Assert.All(clicks, click => Assert.NotEqual(0, drawing.GetPixel(click.X, click.Y).A));
            // (60, 240) is midway between the first two clicks, so it lies on the line drawn
            // between them.
            Assert.NotEqual(0, drawing.GetPixel(60, 240).A);

            this.Click("follow_button");
            foreach (Point click in clicks)
            {
                // Once a point is reached the next move starts only on that tick and shows only on
                // the next, so the reached value stays shown for about 50 ms while this loop polls
                // every 5 ms.
                this.WaitFor(() => this.Shown("x") == click.X && this.Shown("y") == bottom - click.Y);
            }

            this.Click("clear_button");
            Assert.Null(this.Get<PictureBox>("graph").Image);
            // With the points cleared the run has nothing to send, so both axes stay at the last
            // point visited.
            this.Click("follow_button");
            Assert.Equal(60, this.AssertStill("x"));
            Assert.Equal(bottom - 180, this.AssertStill("y"));
        }

        [Fact]
        public void PathTracer_StartIsRefusedWhileNotConnected()
        {
            this.ClickGraph(50, 250);

            // No connect here, so the status is still red and follow must refuse with one dialog.
            Assert.Equal(1, this.WhileClosingDialogs(() => this.Click("follow_button")));
        }

        private T Get<T>(string name)
            where T : Control
        {
            // Gives null for a name that isn't a direct child of the form, and the cast throws if
            // the control is of another type.
            return (T)this.form.Controls[name];
        }

        private void Click(string name)
        {
            this.Get<Button>(name).PerformClick();
        }

        /// <summary>
        /// Calls the control's own On* method, so the designer's event wiring is what runs.
        /// </summary>
        private void Raise(string name, string method, EventArgs e)
        {
            // MethodInfo.Invoke dispatches virtually, so a control that overrides the method still
            // runs its own version.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(this.Get<Control>(name), new object[] { e });
        }

        private void ClickGraph(int x, int y)
        {
            this.Raise("graph", "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        private void ConnectAndEnableManual(int speed)
        {
            // Connect comes first because manual mode is refused while not connected.
            this.Click("connect_button");
            this.Raise("manual_check", "OnClick", EventArgs.Empty);
            this.Get<NumericUpDown>("manual_speed_value").Value = speed;
        }

        private double Shown(string axis)
        {
            // Parsed with the current culture because the form writes the readouts with
            // ToString("0.0"), which uses it too.
            return double.Parse(this.Get<TextBox>(axis + "_value_display").Text, CultureInfo.CurrentCulture);
        }

        private void WaitFor(Func<bool> condition)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                // Only checked while the condition is false, so a test that passes early never
                // waits the full 5 s.
                Assert.True(clock.ElapsedMilliseconds < 5000, "timed out");
                // DoEvents lets the form's timer tick on this thread; without it the readouts
                // would never change.
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Checks that the readout of an axis no longer changes over several timer ticks.
        /// </summary>
        private double AssertStill(string axis)
        {
            // The first 100 ms lets at least one tick refresh the readout after a stop, so the
            // value read is no longer one from before it.
            this.Pump(100);
            double before = this.Shown(axis);
            // 300 ms spans about six 50 ms ticks.
            this.Pump(300);
            Assert.Equal(before, this.Shown(axis));
            return before;
        }

        /// <summary>
        /// Like WaitFor but for a fixed time with no condition, keeping timer ticks flowing the
        /// whole while.
        /// </summary>
        private void Pump(int milliseconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Runs the action while a timer closes every form other than the one under test, as a
        /// user would dismiss a message box, and returns how many were closed.
        /// </summary>
        private int WhileClosingDialogs(Action action)
        {
            int closed = 0;
            // A Windows Forms timer ticks through the message loop, which a modal dialog keeps
            // running, so it can close the dialog while action is still blocked inside it.
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                closer.Tick += (sender, e) =>
                {
                    // ToList copies the forms first because closing one removes it from
                    // Application.OpenForms during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != this.form).ToList())
                    {
                        dialog.Close();
                        closed++;
                    }
                };
                closer.Start();
                action();
            }

            // Dialogs opened after action returns aren't counted, since the timer is disposed when
            // the using block ends.
            return closed;
        }
    }
}
