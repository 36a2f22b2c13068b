/*
 * Lets the user adjust the oscilloscope view, which has four channels (wave_ch1 to wave_ch4). Each
 * channel has its own vertical offset, vertical scale and horizontal offset, and all channels
 * share one horizontal scale. Pressing a slider pauses timer_wave through CheckMouseDown and the
 * shared IsDown flag. Releasing it stores the new setting and, for a channel whose buffer is full,
 * recomputes the stored points in place through wave_adjust. It then restarts timer_wave only when
 * IsStart is set. While IsCollect is set, scale changes clear the channels with ClearCh instead of
 * rescaling them. The same form part also sends a command built from six byte fields, debounces
 * the link status label, sets control texts by name, pauses tab timers on minimize and opens two
 * modal dialogs.
 */
namespace fennelin
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : System.Windows.Forms.Form
    {
        private void wave_adjust(int xstart_old, int xstart_new, int ystart_old, int ystart_new, float xrate_old, float xrate_new, float yrate_old, float yrate_new, ref List<PointF> list_rd, ref PointF[] wave_points)
        {
            // list_rd is updated in place. The caller's List object is kept, and only its elements
            // are replaced.
            for (int i = 0; i < list_rd.Count; i++)
            {
                PointF item = list_rd[i];
                // Example: X=50, xstart 10 to 10, xrate 1 to 2 gives (50 - 10*1) * 2/1 + 10*2 = 80
                // + 20 = 100. The point's distance from the start, 40, doubles to 80.
                item.X = ((item.X - (xstart_old * xrate_old)) * xrate_new / xrate_old) + (xstart_new * xrate_new);
                // Example with rates equal and ystart 50 to 80, Y=300: 400 - 80 - (400 - 50 - 300)
                // = 270, so the point moves up by the 30-unit offset change. With ystart fixed at
                // 50 and yrate 2 to 4, Y=300: 350 - 50*(2/4) = 325, so the distance from the line
                // is halved.
                item.Y = 400f - ystart_new - ((400f - ystart_old - item.Y) * (yrate_old / yrate_new));
                // PointF is a struct, so item is a copy. The changed copy must be written back
                // into the list, or the edit is lost.
                list_rd[i] = item;
            }
            // A fresh array is allocated with the list's count, so an empty list yields an empty
            // array rather than keeping stale points. It is passed by ref so the caller's field
            // receives the new array.
            wave_points = new PointF[list_rd.Count];
            int index = 0;
            foreach (PointF point in list_rd)
            {
                wave_points[index].X = point.X;
                wave_points[index].Y = point.Y;
                index++;
            }
        }

        /// <summary>
        /// Called on every slider press, for all four channels. It pauses wave sampling so the
        /// points being rescaled on release are not changed underneath.
        /// </summary>
        private void CheckMouseDown()
        {
            // The IsDown check makes a repeated press, before the matching release, a no-op.
            if (!this.IsDown)
            {
                this.timer_wave.Stop();
                this.IsDown = true;
            }
        }

        /// <summary>
        /// Applies a new vertical offset to one channel. Every release path clears IsDown and
        /// restarts timer_wave only when IsStart is set, so a capture that was never started stays
        /// stopped.
        /// </summary>
        private void CheckMouseUp_Y(int y_value, ref Wave wave_ch)
        {
            // The old offset must be saved before the field is overwritten. wave_adjust needs both
            // values, and reading the field afterwards would give a shift of zero.
            int wave_ystart = wave_ch.wave_ystart;
            wave_ch.wave_ystart = y_value;
            this.IsDown = false;
            // Only a full buffer is rescaled. Otherwise the new offset is just stored for later
            // drawing.
            if (wave_ch.IsFull)
            {
                this.wave_adjust(this.wave_xstart, this.wave_xstart, wave_ystart, wave_ch.wave_ystart, this.x_rate_ex, this.x_rate_ex, wave_ch.y_rate_ex, wave_ch.y_rate_ex, ref wave_ch.list_rd, ref wave_ch.wave_points);
            }
            // IsDown was just cleared, so this reduces to the IsStart test.
            if (!this.IsDown && this.IsStart)
            {
                this.timer_wave.Start();
            }
        }

        /// <summary>
        /// Rescales one channel horizontally from old to new_rate. It keeps that channel's own
        /// x_start_old as the start on both sides and leaves the vertical settings alone. It does
        /// not store the new rate; the caller commits x_rate_ex once after all channels are done.
        /// </summary>
        private void CheckMouseUp_xrate(float old, float new_rate, ref Wave wave_ch)
        {
            this.IsDown = false;
            if (wave_ch.IsFull)
            {
                this.wave_adjust(wave_ch.x_start_old, wave_ch.x_start_old, wave_ch.wave_ystart, wave_ch.wave_ystart, old, new_rate, wave_ch.y_rate_ex, wave_ch.y_rate_ex, ref wave_ch.list_rd, ref wave_ch.wave_points);
            }
            if (!this.IsDown && this.IsStart)
            {
                this.timer_wave.Start();
            }
        }

        /// <summary>
        /// Applies a new vertical scale to one channel. y_value is the combined rate built by the
        /// ChangChNYRate methods.
        /// </summary>
        private void CheckMouseUp_yrate(float y_value, ref Wave wave_ch)
        {
            // As with the offset, the previous rate is kept before the field changes, because
            // wave_adjust divides the old rate by the new one.
            float y_rate_ex = wave_ch.y_rate_ex;
            wave_ch.y_rate_ex = y_value;
            this.IsDown = false;
            if (wave_ch.IsFull)
            {
                this.wave_adjust(this.wave_xstart, this.wave_xstart, wave_ch.wave_ystart, wave_ch.wave_ystart, this.x_rate_ex, this.x_rate_ex, y_rate_ex, wave_ch.y_rate_ex, ref wave_ch.list_rd, ref wave_ch.wave_points);
            }
            if (!this.IsDown && this.IsStart)
            {
                this.timer_wave.Start();
            }
        }

        /// <summary>
        /// Snaps the horizontal slider to the odd stops 1 to 13, rounding down. For example, 4
        /// becomes 3, 6 becomes 5, 13 and 14 become 13, and 1 or 2 becomes 1.
        /// </summary>
        private int CheckScroll_xrate(int xrate_value)
        {
            int step = 1;
            if ((2 < xrate_value) && (xrate_value < 5))
            {
                step = 3;
            }
            if ((4 < xrate_value) && (xrate_value < 7))
            {
                step = 5;
            }
            if ((6 < xrate_value) && (xrate_value < 9))
            {
                step = 7;
            }
            if ((8 < xrate_value) && (xrate_value < 11))
            {
                step = 9;
            }
            if ((10 < xrate_value) && (xrate_value < 13))
            {
                step = 11;
            }
            if ((12 < xrate_value) && (xrate_value < 15))
            {
                step = 13;
            }
            // Any value outside 3 to 14, including 15 or more and zero or below, falls through to
            // 1.
            return step;
        }

        private void y_start_MouseDown(object sender, MouseEventArgs e)
        {
            this.CheckMouseDown();
        }

        /// <summary>
        /// Releasing the channel 1 offset slider commits its Value to wave_ch1, then repaints.
        /// </summary>
        private void y_start_MouseUp(object sender, MouseEventArgs e)
        {
            this.CheckMouseUp_Y(this.y_start_ch1.Value, ref this.wave_ch1);
            this.oscillograph.Invalidate();
        }

        /// <summary>
        /// While dragging, only a repaint happens. The stored offset and the points change on mouse
        /// up.
        /// </summary>
        private void y_start_Scroll(object sender, EventArgs e)
        {
            this.oscillograph.Invalidate();
        }

        private void x_rate_MouseDown(object sender, MouseEventArgs e)
        {
            this.CheckMouseDown();
        }

        /// <summary>
        /// Commits the shared horizontal scale chosen during scrolling. Outside capture mode, each
        /// channel is rescaled from x_rate_ex to x_rate_ex_new.
        /// </summary>
        private void x_rate_MouseUp(object sender, MouseEventArgs e)
        {
            if (!this.IsCollect)
            {
				// A channel whose selector is at index 0 is skipped, and its points are not
				// rescaled.
				if (this.ch1.SelectedIndex != 0) {
					// IsDown and the timer restart are handled inside each CheckMouseUp_xrate call
					// in this branch.
					this.CheckMouseUp_xrate(this.x_rate_ex, this.x_rate_ex_new, ref this.wave_ch1);
				}
				if (this.ch2.SelectedIndex != 0)
				{
					this.CheckMouseUp_xrate(this.x_rate_ex, this.x_rate_ex_new, ref this.wave_ch2);
				}
				if (this.ch3.SelectedIndex != 0)
				{
					this.CheckMouseUp_xrate(this.x_rate_ex, this.x_rate_ex_new, ref this.wave_ch3);
				}
				if (this.ch4.SelectedIndex != 0)
				{
					this.CheckMouseUp_xrate(this.x_rate_ex, this.x_rate_ex_new, ref this.wave_ch4);
				}
				// This must come after the rescale calls. Committing first would pass equal old
				// and new rates and leave the points unchanged.
				this.x_rate_ex = this.x_rate_ex_new;
                this.oscillograph.Invalidate();
                return;
            }
            // In capture mode the rate is committed and the channels are cleared with ClearCh
            // rather than rescaled.
            this.x_rate_ex = this.x_rate_ex_new;
            this.ClearCh();
            this.IsDown = false;
            if (!this.IsDown && this.IsStart)
            {
                this.timer_wave.Start();
            }
        }

        /// <summary>
        /// Maps the snapped stop to the pending horizontal rate. 1→0.1, 3→0.2, 5→0.5, 7→1, 9→2,
        /// 11→5 and 13→10.
        /// </summary>
        private void x_rate_Scroll(object sender, EventArgs e)
        {
            // The slider is written back to the snapped stop first. That way, one of the seven
            // branches below always matches.
            this.x_rate_ch1.Value = this.CheckScroll_xrate(this.x_rate_ch1.Value);
            if (this.x_rate_ch1.Value == 1)
            {
                this.x_rate_ex_new = 0.1f;
            }
            if (this.x_rate_ch1.Value == 3)
            {
                this.x_rate_ex_new = 0.2f;
            }
            if (this.x_rate_ch1.Value == 5)
            {
                this.x_rate_ex_new = 0.5f;
            }
            if (this.x_rate_ch1.Value == 7)
            {
                this.x_rate_ex_new = 1f;
            }
            if (this.x_rate_ch1.Value == 9)
            {
                this.x_rate_ex_new = 2f;
            }
            if (this.x_rate_ch1.Value == 11)
            {
                this.x_rate_ex_new = 5f;
            }
            if (this.x_rate_ch1.Value == 13)
            {
                this.x_rate_ex_new = 10f;
            }
            // Only x_rate_ex_new changes here. The points are rescaled when the mouse is released.
            this.oscillograph.Invalidate();
        }

        private void y_rate_MouseDown(object sender, MouseEventArgs e)
        {
            this.CheckMouseDown();
        }

        /// <summary>
        /// Releasing the slider and changing the base box go through the same method, so either one
        /// applies the combined rate.
        /// </summary>
        private void y_rate_MouseUp(object sender, MouseEventArgs e)
        {
            this.ChangCh1YRate();
        }

        private void y_rate_ch1_base_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ChangCh1YRate();
        }

        /// <summary>
        /// The Y rate is the slider value plus the number in the base box. The rate is left as it is
        /// when the slider is 0 and the base is at index 0. Convert.ToSingle throws if the base text
        /// is not a number.
        /// </summary>
        private void ChangCh1YRate()
        {
            if ((this.y_rate_ch1.Value != 0) || (this.y_rate_ch1_base.SelectedIndex != 0))
            {
                // Outside capture mode the existing points are rescaled to the new rate.
                if (!this.IsCollect)
                {
                    this.CheckMouseUp_yrate(this.y_rate_ch1.Value + Convert.ToSingle(this.y_rate_ch1_base.Text), ref this.wave_ch1);
                    this.oscillograph.Invalidate();
                }
                else
                {
                    // In capture mode the rate is stored without rescaling, and the channels are
                    // cleared instead.
                    this.wave_ch1.y_rate_ex = this.y_rate_ch1.Value + Convert.ToSingle(this.y_rate_ch1_base.Text);
                    this.ClearCh();
                    this.IsDown = false;
                    if (!this.IsDown && this.IsStart)
                    {
                        this.timer_wave.Start();
                    }
                }
            }
            else
            {
                // A zero rate is not applied, but a held slider still releases sampling.
                this.IsDown = false;
                if (this.IsStart)
                {
                    this.timer_wave.Start();
                }
            }
        }

        private void y_rate_Scroll(object sender, EventArgs e)
        {
            this.oscillograph.Invalidate();
        }

        /// <summary>
        /// Shifts channel 1 horizontally. Negating both starts turns the X formula into x - (new -
        /// old) * x_rate_ex.
        /// </summary>
        private void x_start_ch1_MouseUp(object sender, MouseEventArgs e)
        {
            // Example: x_start_old 0, slider 20, x_rate_ex 0.5, X=100 gives 100 - 20*0.5 = 90.
            // Unlike the other sliders, this runs without an IsFull check and leaves IsDown and
            // the timer as they are.
            this.wave_adjust(-this.wave_ch1.x_start_old, -this.x_start_ch1.Value, this.wave_ch1.wave_ystart, this.wave_ch1.wave_ystart, this.x_rate_ex, this.x_rate_ex, this.wave_ch1.y_rate_ex, this.wave_ch1.y_rate_ex, ref this.wave_ch1.list_rd, ref this.wave_ch1.wave_points);
            // The new value becomes the base for the next shift, so successive moves stay relative
            // to the last one. Updating it before the adjust would make the shift zero.
            this.wave_ch1.x_start_old = this.x_start_ch1.Value;
            this.oscillograph.Invalidate();
        }

        /// <summary>
        /// Channel 2 counterpart of the channel 1 offset release.
        /// </summary>
        private void y_start_ch2_MouseUp(object sender, MouseEventArgs e)
        {
            this.CheckMouseUp_Y(this.y_start_ch2.Value, ref this.wave_ch2);
            this.oscillograph.Invalidate();
        }

        private void y_start_ch2_MouseDown(object sender, MouseEventArgs e)
        {
            this.CheckMouseDown();
        }

        private void y_start_ch2_Scroll(object sender, EventArgs e)
        {
            this.oscillograph.Invalidate();
        }

        private void y_rate_ch2_MouseDown(object sender, MouseEventArgs e)
        {
            this.CheckMouseDown();
        }

        private void y_rate_ch2_MouseUp(object sender, MouseEventArgs e)
        {
            this.ChangCh2YRate();
        }

        private void y_rate_ch2_base_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ChangCh2YRate();
        }

        /// <summary>
        /// Same rules as ChangCh1YRate, applied to channel 2's slider, base box and wave_ch2.
        /// </summary>
        private void ChangCh2YRate()
        {
            if ((this.y_rate_ch2.Value != 0) || (this.y_rate_ch2_base.SelectedIndex != 0))
            {
                if (!this.IsCollect)
                {
                    this.CheckMouseUp_yrate(this.y_rate_ch2.Value + Convert.ToSingle(this.y_rate_ch2_base.Text), ref this.wave_ch2);
                    this.oscillograph.Invalidate();
                }
                else
                {
                    this.wave_ch2.y_rate_ex = this.y_rate_ch2.Value + Convert.ToSingle(this.y_rate_ch2_base.Text);
                    this.ClearCh();
                    this.IsDown = false;
                    if (!this.IsDown && this.IsStart)
                    {
                        this.timer_wave.Start();
                    }
                }
            }
            else
            {
                this.IsDown = false;
                if (this.IsStart)
                {
                    this.timer_wave.Start();
                }
            }
        }

        private void y_rate_ch2_Scroll(object sender, EventArgs e)
        {
            this.oscillograph.Invalidate();
        }

        /// <summary>
        /// Channel 2 horizontal shift. The arithmetic and the store order match
        /// x_start_ch1_MouseUp.
        /// </summary>
        private void x_start_ch2_MouseUp(object sender, MouseEventArgs e)
        {
            this.wave_adjust(-this.wave_ch2.x_start_old, -this.x_start_ch2.Value, this.wave_ch2.wave_ystart, this.wave_ch2.wave_ystart, this.x_rate_ex, this.x_rate_ex, this.wave_ch2.y_rate_ex, this.wave_ch2.y_rate_ex, ref this.wave_ch2.list_rd, ref this.wave_ch2.wave_points);
            this.wave_ch2.x_start_old = this.x_start_ch2.Value;
            this.oscillograph.Invalidate();
        }

        /// <summary>
        /// Channel 4 offset release commits y_start_ch4 to wave_ch4.
        /// </summary>
        private void y_start_ch4_MouseUp(object sender, MouseEventArgs e)
        {
            this.CheckMouseUp_Y(this.y_start_ch4.Value, ref this.wave_ch4);
            this.oscillograph.Invalidate();
        }

        private void y_start_ch4_MouseDown(object sender, MouseEventArgs e)
        {
            this.CheckMouseDown();
        }

        private void y_start_ch4_Scroll(object sender, EventArgs e)
        {
            this.oscillograph.Invalidate();
        }

        private void y_rate_ch4_Scroll(object sender, EventArgs e)
        {
            this.oscillograph.Invalidate();
        }

        private void y_rate_ch4_MouseUp(object sender, MouseEventArgs e)
        {
            this.ChangCh4YRate();
        }

        private void y_rate_ch4_base_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ChangCh4YRate();
        }

        /// <summary>
        /// Same rules as ChangCh1YRate, applied to channel 4's controls and wave_ch4.
        /// </summary>
        private void ChangCh4YRate()
        {
            if ((this.y_rate_ch4.Value != 0) || (this.y_rate_ch4_base.SelectedIndex != 0))
            {
                if (!this.IsCollect)
                {
                    this.CheckMouseUp_yrate(this.y_rate_ch4.Value + Convert.ToSingle(this.y_rate_ch4_base.Text), ref this.wave_ch4);
                    this.oscillograph.Invalidate();
                }
                else
                {
                    this.wave_ch4.y_rate_ex = this.y_rate_ch4.Value + Convert.ToSingle(this.y_rate_ch4_base.Text);
                    this.ClearCh();
                    this.IsDown = false;
                    if (!this.IsDown && this.IsStart)
                    {
                        this.timer_wave.Start();
                    }
                }
            }
            else
            {
                this.IsDown = false;
                if (this.IsStart)
                {
                    this.timer_wave.Start();
                }
            }
        }

        private void y_rate_ch4_MouseDown(object sender, MouseEventArgs e)
        {
            this.CheckMouseDown();
        }

        /// <summary>
        /// Channel 4 horizontal shift. The new start is stored only after the points move.
        /// </summary>
        private void x_start_ch4_MouseUp(object sender, MouseEventArgs e)
        {
            this.wave_adjust(-this.wave_ch4.x_start_old, -this.x_start_ch4.Value, this.wave_ch4.wave_ystart, this.wave_ch4.wave_ystart, this.x_rate_ex, this.x_rate_ex, this.wave_ch4.y_rate_ex, this.wave_ch4.y_rate_ex, ref this.wave_ch4.list_rd, ref this.wave_ch4.wave_points);
            this.wave_ch4.x_start_old = this.x_start_ch4.Value;
            this.oscillograph.Invalidate();
        }

        private void y_start_ch3_MouseDown(object sender, MouseEventArgs e)
        {
            this.CheckMouseDown();
        }

        /// <summary>
        /// Channel 3 offset release commits y_start_ch3 to wave_ch3.
        /// </summary>
        private void y_start_ch3_MouseUp(object sender, MouseEventArgs e)
        {
            this.CheckMouseUp_Y(this.y_start_ch3.Value, ref this.wave_ch3);
            this.oscillograph.Invalidate();
        }

        private void y_start_ch3_Scroll(object sender, EventArgs e)
        {
            this.oscillograph.Invalidate();
        }

        private void y_rate_ch3_MouseUp(object sender, MouseEventArgs e)
        {
            this.ChangCh3YRate();
        }

        private void y_rate_ch3_base_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ChangCh3YRate();
        }

        /// <summary>
        /// Same rules as ChangCh1YRate, applied to channel 3's controls and wave_ch3.
        /// </summary>
        private void ChangCh3YRate()
        {
            if ((this.y_rate_ch3.Value != 0) || (this.y_rate_ch3_base.SelectedIndex != 0))
            {
                if (!this.IsCollect)
                {
                    this.CheckMouseUp_yrate(this.y_rate_ch3.Value + Convert.ToSingle(this.y_rate_ch3_base.Text), ref this.wave_ch3);
                    this.oscillograph.Invalidate();
                }
                else
                {
                    this.wave_ch3.y_rate_ex = this.y_rate_ch3.Value + Convert.ToSingle(this.y_rate_ch3_base.Text);
                    this.ClearCh();
                    this.IsDown = false;
                    if (!this.IsDown && this.IsStart)
                    {
                        this.timer_wave.Start();
                    }
                }
            }
            else
            {
                this.IsDown = false;
                if (this.IsStart)
                {
                    this.timer_wave.Start();
                }
            }
        }

        private void y_rate_ch3_MouseDown(object sender, MouseEventArgs e)
        {
            this.CheckMouseDown();
        }

        private void y_rate_ch3_Scroll(object sender, EventArgs e)
        {
            this.oscillograph.Invalidate();
        }

        /// <summary>
        /// Channel 3 horizontal shift, following the same steps as the other channels.
        /// </summary>
        private void x_start_ch3_MouseUp(object sender, MouseEventArgs e)
        {
            this.wave_adjust(-this.wave_ch3.x_start_old, -this.x_start_ch3.Value, this.wave_ch3.wave_ystart, this.wave_ch3.wave_ystart, this.x_rate_ex, this.x_rate_ex, this.wave_ch3.y_rate_ex, this.wave_ch3.y_rate_ex, ref this.wave_ch3.list_rd, ref this.wave_ch3.wave_points);
            this.wave_ch3.x_start_old = this.x_start_ch3.Value;
            this.oscillograph.Invalidate();
        }

        /// <summary>
        /// Builds one command from six text boxes, sends it through dsp.WriteCmd and shows the
        /// reply's str_data. The result feeds the link status counter in CheckConnect.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Each box must hold a whole number from 0 to 255. Anything else makes
                // Convert.ToByte throw before anything is sent, and the general catch shows that
                // message.
                byte serial_addr = Convert.ToByte(this.gaoji_diz_e.Text);
                byte serial_fun = Convert.ToByte(this.gaoji_id_e.Text);
                byte serial_reg_h = Convert.ToByte(this.gaoji_jcqg_e.Text);
                byte serial_reg_l = Convert.ToByte(this.gaoji_jcqd_e.Text);
                byte serial_data_h = Convert.ToByte(this.gaoji_datag_e.Text);
                byte serial_data_l = Convert.ToByte(this.gaoji_datad_e.Text);
                // The six bytes are passed in the order they are parsed, followed by a zero and an
                // empty string.
                fennelin.com.ReturnData reply = this.dsp.WriteCmd(lg.Language, this.ComunicationMode, serial_addr, serial_fun, serial_reg_h, serial_reg_l, serial_data_h, serial_data_l, 0, "");
                this.gaoji_result_e.Text = reply.str_data;
                // A success is reported only after the reply text is shown, which resets the
                // failure count.
                this.CheckConnect(true);
            }
            catch (fennelin.com.ExceptionErrCmd exception)
            {
                // A command error is shown to the user but does not count as a link failure.
                MessageBox.Show(exception.Message, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (fennelin.com.ExceptionErrCom)
            {
                // A link error is counted silently. The status label turns red only after three of
                // these in a row.
                this.CheckConnect(false);
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            catch (Exception exception2)
            {
                // A message equal to this fixed text is not shown. Any other unexpected error is
                // displayed.
                if (!exception2.Message.Equals("正在中止线程。"))
                {
                    MessageBox.Show(exception2.Message, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
		
        /// <summary>
        /// Debounces the link status. The label turns red only after three failures in a row, and
        /// it is rewritten only when the state changes. The count stops at three, so a single
        /// success brings back the normal label. Workers and timers hand the call to the UI
        /// thread, which owns the status bar.
        /// </summary>
        private void CheckConnect(bool IsConnect)
        {
            try
            {
                // BeginInvoke queues the same call on the UI thread and returns at once. The
                // caller does not wait for the label update.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<bool>(this.CheckConnect), IsConnect);
                    return;
                }
                int failure_limit = 3;
                if (IsConnect)
                {
                    // The label is reset only from the red state. A success after one or two
                    // failures just zeroes the count.
                    if (this.count_disconnect == failure_limit)
                    {
                        this.comconnected.ForeColor = Color.Black;
                        // Only language values 0 and 1 set text. Any other value changes the color
                        // and leaves the text as it was.
                        if (this.language == 0)
						{
							this.comconnected.Text = "COM Communication:Normal";
						}
						if (this.language == 1)
						{
							this.comconnected.Text = "COM通讯：正常";
						}
                    }
                    this.count_disconnect = 0;
                }
                else
                {
                    this.count_disconnect++;
                    // Trace: failures 1 and 2 leave the label alone, and failure 3 turns it red. A
                    // fourth failure raises the count to 4, which is clamped back to 3, so the red
                    // text is written again with the same values.
                    if (this.count_disconnect > failure_limit)
                    {
                        this.count_disconnect = failure_limit;
                    }
                    if (this.count_disconnect == failure_limit)
                    {
                        this.comconnected.ForeColor = Color.Red;
                        if (this.language == 0)
						{
							this.comconnected.Text = "COM Communication:Error";
						}
						if (this.language == 1)
						{
							this.comconnected.Text = "COM通讯：异常";
						}
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the text of whichever controls are named ControlName. Menu items, tabs, labels and
        /// buttons take Text, while grid columns take HeaderText. The checks are independent ifs,
        /// so every match is applied and an unknown name changes nothing. ControlName must not be
        /// null, because Equals is called on it.
        /// </summary>
        private void SetControlText(string ControlName, string ControlText)
        {
            if (ControlName.Equals(this.file.Name))
            {
                this.file.Text = ControlText;
            }
            if (ControlName.Equals(this.openconfig.Name))
            {
                this.openconfig.Text = ControlText;
            }
            if (ControlName.Equals(this.saveconfig.Name))
            {
                this.saveconfig.Text = ControlText;
            }
            if (ControlName.Equals(this.mode.Name))
            {
                this.mode.Text = ControlText;
            }
            if (ControlName.Equals(this.set.Name))
            {
                this.set.Text = ControlText;
            }
            if (ControlName.Equals(this.scout.Name))
            {
                this.scout.Text = ControlText;
            }
            if (ControlName.Equals(this.tool.Name))
            {
                this.tool.Text = ControlText;
            }
            if (ControlName.Equals(this.download.Name))
            {
                this.download.Text = ControlText;
            }
            if (ControlName.Equals(this.upload.Name))
            {
                this.upload.Text = ControlText;
            }
            if (ControlName.Equals(this.configure.Name))
            {
                this.configure.Text = ControlText;
            }
            if (ControlName.Equals(this.slaveaddress.Name))
            {
                this.slaveaddress.Text = ControlText;
            }
            if (ControlName.Equals(this.aboutus.Name))
            {
                this.aboutus.Text = ControlText;
            }
            if (ControlName.Equals(this.help.Name))
            {
                this.help.Text = ControlText;
            }
            if (ControlName.Equals(this.parameters.Name))
            {
                this.parameters.Text = ControlText;
            }
            if (ControlName.Equals(this.wave.Name))
            {
                this.wave.Text = ControlText;
            }
            if (ControlName.Equals(this.error.Name))
            {
                this.error.Text = ControlText;
            }
            if (ControlName.Equals(this.batchedit.Name))
            {
                this.batchedit.Text = ControlText;
            }
            if (ControlName.Equals(this.control.Name))
            {
                this.control.Text = ControlText;
            }
            if (ControlName.Equals(this.diagnoseAndmanage.Name))
            {
                this.diagnoseAndmanage.Text = ControlText;
            }
            // The tree must have at least one root node, or Nodes[0] throws.
            if (ControlName.Equals(this.treeview.Nodes[0].Name))
            {
                this.treeview.Nodes[0].Text = ControlText;
            }
            // The column names differ between the two grids, for example func_id and funcid. One
            // name updates the matching headers in both dgv and dgv_batchedit.
            if (ControlName.Equals(this.dgv.Columns["func_id"].Name))
            {
                this.dgv.Columns["func_id"].HeaderText = ControlText;
                this.dgv_batchedit.Columns["funcid"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv.Columns["func_value"].Name))
            {
                this.dgv.Columns["func_value"].HeaderText = ControlText;
                this.dgv_batchedit.Columns["funcvalue"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv.Columns["func_message"].Name))
            {
                this.dgv.Columns["func_message"].HeaderText = ControlText;
                this.dgv_batchedit.Columns["funcmessage"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv.Columns["func_range"].Name))
            {
                this.dgv.Columns["func_range"].HeaderText = ControlText;
                this.dgv_batchedit.Columns["funcrange"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv.Columns["func_minset"].Name))
            {
                this.dgv.Columns["func_minset"].HeaderText = ControlText;
                this.dgv_batchedit.Columns["funcminset"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv.Columns["func_default"].Name))
            {
                this.dgv.Columns["func_default"].HeaderText = ControlText;
                this.dgv_batchedit.Columns["funcdefault"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv.Columns["func_enable"].Name))
            {
                this.dgv.Columns["func_enable"].HeaderText = ControlText;
                this.dgv_batchedit.Columns["funcenable"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.xinghao.Name))
            {
                this.xinghao.Text = ControlText;
            }
            if (ControlName.Equals(this.terminal_enable.Name))
            {
                this.terminal_enable.Text = ControlText;
            }
            if (ControlName.Equals(this.terminal1.Name))
            {
                this.terminal1.Text = ControlText;
            }
            if (ControlName.Equals(this.wave_enable.Name))
            {
                this.wave_enable.Text = ControlText;
            }
            if (ControlName.Equals(this.jixing.Name))
            {
                this.jixing.Text = ControlText;
            }
            if (ControlName.Equals(this.mingl_tongdao.Name))
            {
                this.mingl_tongdao.Text = ControlText;
            }
            if (ControlName.Equals(this.pinlv_tongdao.Name))
            {
                this.pinlv_tongdao.Text = ControlText;
            }
            if (ControlName.Equals(this.reset.Name))
            {
                this.reset.Text = ControlText;
            }
            if (ControlName.Equals(this.stop.Name))
            {
                this.stop.Text = ControlText;
            }
            if (ControlName.Equals(this.run.Name))
            {
                this.run.Text = ControlText;
            }
            if (ControlName.Equals(this.rev.Name))
            {
                this.rev.Text = ControlText;
            }
            if (ControlName.Equals(this.freedomstop.Name))
            {
                this.freedomstop.Text = ControlText;
            }
            if (ControlName.Equals(this.errstop.Name))
            {
                this.errstop.Text = ControlText;
            }
            if (ControlName.Equals(this.run_status_group.Name))
            {
                this.run_status_group.Text = ControlText;
            }
            if (ControlName.Equals(this.invertercontrol.Name))
            {
                this.invertercontrol.Text = ControlText;
            }
            if (ControlName.Equals(this.frequencyset.Name))
            {
                this.frequencyset.Text = ControlText;
            }
            if (ControlName.Equals(this.dummyterminalset.Name))
            {
                this.dummyterminalset.Text = ControlText;
            }
            if (ControlName.Equals(this.controlcommandset.Name))
            {
                this.controlcommandset.Text = ControlText;
            }
            if (ControlName.Equals(this.downloaddt.Name))
            {
                this.downloaddt.Text = ControlText;
            }
            if (ControlName.Equals(this.DownLoadFC.Name))
            {
                this.DownLoadFC.Text = ControlText;
            }
            if (ControlName.Equals(this.zhengzhuan.Name))
            {
                this.zhengzhuan.Text = ControlText;
            }
            if (ControlName.Equals(this.zhunbei.Name))
            {
                this.zhunbei.Text = ControlText;
            }
            if (ControlName.Equals(this.yunxing.Name))
            {
                this.yunxing.Text = ControlText;
            }
            if (ControlName.Equals(this.zhengchang.Name))
            {
                this.zhengchang.Text = ControlText;
            }
            if (ControlName.Equals(this.qianya.Name))
            {
                this.qianya.Text = ControlText;
            }
            if (ControlName.Equals(this.diandong.Name))
            {
                this.diandong.Text = ControlText;
            }
            if (ControlName.Equals(this.bihuan.Name))
            {
                this.bihuan.Text = ControlText;
            }
            if (ControlName.Equals(this.plc.Name))
            {
                this.plc.Text = ControlText;
            }
            if (ControlName.Equals(this.duoduan.Name))
            {
                this.duoduan.Text = ControlText;
            }
            if (ControlName.Equals(this.baipin.Name))
            {
                this.baipin.Text = ControlText;
            }
            if (ControlName.Equals(this.putong.Name))
            {
                this.putong.Text = ControlText;
            }
            if (ControlName.Equals(this.frequency.Name))
            {
                this.frequency.Text = ControlText;
            }
            if (ControlName.Equals(this.guzchax.Name))
            {
                this.guzchax.Text = ControlText;
            }
            if (ControlName.Equals(this.errcode_lable.Name))
            {
                this.errcode_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.errcause_lable.Name))
            {
                this.errcause_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.err_solve.Name))
            {
                this.err_solve.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji.Name))
            {
                this.gaoji.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_crc_lable.Name))
            {
                this.gaoji_crc_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_crcd_lable.Name))
            {
                this.gaoji_crcd_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_crcg_lable.Name))
            {
                this.gaoji_crcg_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_data_lable.Name))
            {
                this.gaoji_data_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_datad_lable.Name))
            {
                this.gaoji_datad_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_datag_lable.Name))
            {
                this.gaoji_datag_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_diz_lable.Name))
            {
                this.gaoji_diz_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_id_lable.Name))
            {
                this.gaoji_id_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_jcq_lable.Name))
            {
                this.gaoji_jcq_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_jcqd_lable.Name))
            {
                this.gaoji_jcqd_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_jcqg_lable.Name))
            {
                this.gaoji_jcqg_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_ml_lable.Name))
            {
                this.gaoji_ml_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.gaoji_result_lable.Name))
            {
                this.gaoji_result_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.shuoming_lable.Name))
            {
                this.shuoming_lable.Text = ControlText;
            }
            if (ControlName.Equals(this.monitor.Name))
            {
                this.monitor.Text = ControlText;
            }

            // The monitor grid columns are looked up by name. Each header is updated only in
            // dgv_monitor.
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_address"].Name))
            {
                this.dgv_monitor.Columns["monitor_address"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_describe"].Name))
            {
                this.dgv_monitor.Columns["monitor_describe"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_error"].Name))
            {
                this.dgv_monitor.Columns["monitor_error"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_running"].Name))
            {
                this.dgv_monitor.Columns["monitor_running"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_fwd"].Name))
            {
                this.dgv_monitor.Columns["monitor_fwd"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_lv"].Name))
            {
                this.dgv_monitor.Columns["monitor_lv"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_ready"].Name))
            {
                this.dgv_monitor.Columns["monitor_ready"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_jog"].Name))
            {
                this.dgv_monitor.Columns["monitor_jog"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_cl"].Name))
            {
                this.dgv_monitor.Columns["monitor_cl"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_plc"].Name))
            {
                this.dgv_monitor.Columns["monitor_plc"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_duoduan"].Name))
            {
                this.dgv_monitor.Columns["monitor_duoduan"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_baip"].Name))
            {
                this.dgv_monitor.Columns["monitor_baip"].HeaderText = ControlText;
            }
            if (ControlName.Equals(this.dgv_monitor.Columns["monitor_put"].Name))
            {
                this.dgv_monitor.Columns["monitor_put"].HeaderText = ControlText;
            }
        }

        /// <summary>
        /// Stops only the timer of the tab in view when the window is minimized, and restarts it
        /// when restored. Wave restarts only if a capture was started. The run-status and monitor
        /// timers always restart, as selecting their tabs starts them. Maximizing changes nothing.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            switch (this.WindowState)
            {
                case FormWindowState.Normal:
                    // The tab tests are exclusive, so at most one timer is touched per size
                    // change.
                    if (this.FuncSwitch.SelectedTab.Equals(this.wave))
                    {
                        if (this.IsStart)
                        {
                            this.timer_wave.Start();
                        }
                    }
                    else
                    {
                        if (this.FuncSwitch.SelectedTab.Equals(this.control))
                        {
                            this.timer_runstatus.Start();
                        }
                        else
                        {
                            if (this.FuncSwitch.SelectedTab.Equals(this.monitor))
                            {
                                this.timer_monitor.Start();
                            }
                        }
                    }
                    break;

                case FormWindowState.Minimized:
                    // Stopping only the selected tab's timer leaves any other running timer alone.
                    if (this.FuncSwitch.SelectedTab.Equals(this.wave))
                    {
                        this.timer_wave.Stop();
                    }
                    else
                    {
                        if (this.FuncSwitch.SelectedTab.Equals(this.control))
                        {
                            this.timer_runstatus.Stop();
                        }
                        else
                        {
                            if (this.FuncSwitch.SelectedTab.Equals(this.monitor))
                            {
                                this.timer_monitor.Stop();
                            }
                        }
                    }
                    break;

                case FormWindowState.Maximized:
                    break;
            }
        }

        /// <summary>
        /// Opens the slave address dialog modally. Its result is read only after the dialog closes.
        /// </summary>
        private void slaveaddress_Click(object sender, EventArgs e)
        {
            SlaveAddressFrom address_form = new SlaveAddressFrom(lg.Language);
            address_form.ShowDialog();
            // If the dialog is cancelled, pcaddress and the label keep their previous values.
            if (address_form.Okchecked)
            {
                this.pcaddress = address_form.Slaveadress;
				// The label text follows the same 0 and 1 language values as the status label.
				if (this.language == 0)
				{
					this.slavepcaddress_lable.Text = "SlavePcAddress:" + this.pcaddress;
				}
				if (this.language == 1)
				{
					this.slavepcaddress_lable.Text = "下位机地址：" + this.pcaddress;
				}
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its properties have been read.
            address_form.Dispose();
        }

        /// <summary>
        /// Shows the about dialog modally and disposes it once it closes.
        /// </summary>
        private void aboutus_Click(object sender, EventArgs e)
        {
            AboutUsForm about_form = new AboutUsForm(lg.Language);
            about_form.ShowDialog();
            about_form.Dispose();
        }
    }
}
