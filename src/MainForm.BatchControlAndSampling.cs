/*
 * Talks to a drive through dsp.WriteCmd from the main form in three ways: a worker thread that
 * writes every eligible row of the batch table, a control-tab tick that sends pending run commands
 * and reads back a status word, and a wave-tab tick that samples up to four channels and plots
 * them on the oscillograph. These paths share the enter_dsp busy flag, and each takes it only when
 * it is free, so only one exchange with the drive runs at a time. Button clicks only set IsDown_*
 * request flags, which the control tick consumes on its next run. Tab changes start and stop the
 * tick timers, and start/pause toggles wave sampling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using System.Threading;
using fennelin.com;

namespace fennelin
{
	/// <summary>
	/// fennelin 主界面
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Worker-thread body for a batch upload. Sends each row of the DataTable to the drive as
		/// a write command, retries a failed row up to three times and reports progress to the UI
		/// thread after every row.
		/// </summary>
		private void WriteData(object ddt)
		{
			String func_id,func_enable;
			DataTable dt;
			dt=(DataTable)ddt;
			// DataIndex is the 1-based number of the current row, normally i+1, and is what the
			// progress bar shows.
			int DataIndex=1;
			// Counts consecutive failures of the current row, is reset after a successful write,
			// and drives the retry and abort decision in the catch blocks.
			int ErrConnectTime=0;
			for(int i=0;i<dt.Rows.Count;i++)
			{
				string excedata="";
				bool entered=false;
				DataRow dr=dt.Rows[i];
				try
				{
					func_id=Convert.ToString(dr["func_id"]);
					// Keeps only the group prefix in func_id, e.g. "P3.12" becomes "P3", while
					// excedata keeps the full id for the per-parameter rules and error messages.
					int location=func_id.IndexOf(".");
					if(location!=-1)
					{
						func_id=func_id.Substring(0,location);
					}
					func_enable=Convert.ToString(dr["func_enable"]);
					excedata=Convert.ToString(dr["func_id"]);
					bool skip=false;
					// A row is skipped when any one of the rules below applies.
					if(func_enable.Equals("*"))
					{skip=true;}
				
					// In group P3 only P3.12 and P3.13 are written.
					if(func_id.Equals("P3"))
					{
						if(!excedata.Equals("P3.12")&&!excedata.Equals("P3.13"))
							{skip=true;}
					}
					if(excedata.Equals("P0.01")||excedata.Equals("P0.02")||func_id.Equals("PE"))
					{skip=true;}

					bool is_pb=excedata.Equals("PB.05")||excedata.Equals("PB.06")||excedata.Equals("PB.07")||excedata.Equals("PB.11");
					// With Gl_select 0 the four PB rows are skipped, with 1 they are written, and
					// with any other value every row is skipped.
					if(!((lg.Gl_select==0&&!is_pb)||lg.Gl_select==1))
					{skip=true;}

					if(skip==false)
					{
						ushort funcadd=DSP.FuncAdd(Convert.ToString(dr["func_id"]));
						// Splits the 16-bit parameter address into bytes, e.g. 0x1A2B gives Add_H
						// 0x1A and Add_L 0x2B.
						byte Add_H=(byte)((funcadd&0xff00)>>8);
						byte Add_L=(byte)(funcadd&0x00ff);
						ushort funcval =0;

						if(excedata.Equals("P2.02"))//频率指令上限
						{
							// The P2.02 value is offset before encoding, e.g. 10 is sent as 60 at
							// the row's precision.
							double f = Convert.ToDouble(dr["func_value"]);
							// 上限50hz 因为有ＦＣ８,    7ｆｆｆｆ的限制，　所以开发了这个版本
							f = f + 50;
							funcval = DSP.WriteDataEx(
								lg.Language,
								Convert.ToString(f),
								Convert.ToByte(dr["func_precision"]));
						}
						else
						{
							funcval = DSP.WriteDataEx(
								lg.Language,
								Convert.ToString(dr["func_value"]),
								Convert.ToByte(dr["func_precision"]));
						}
				

						byte Val_H = (byte)((funcval&0xff00)>>8);
						byte Val_L = (byte)(funcval&0x00ff);
						// enter_dsp is the shared busy flag that the timers also test. While a
						// timer holds it, this row waits, so every row counted as done was sent.
						while(enter_dsp)
						{
							Thread.Sleep(1);
						}
						enter_dsp=entered=true;
						dsp.WriteCmd(
							lg.Language,
							ComunicationMode,
							slaveadress,
							0x41,
							Add_H,
							Add_L,
							Val_H,
							Val_L,
							Convert.ToByte(dr["func_precision"]),
							Convert.ToString(dr["func_style"]));
						// Marks the link as up after a write that threw nothing.
						CheckConnect(true);
						ErrConnectTime=0;
					}
				}
				catch(ExceptionErrCmd ex1)
				{
					// 命令返回出错, 终止线程
					ErrConnectTime++;
					// The fourth consecutive failure of one row reports the error on the UI thread
					// and ends the worker, so a row gets one try and three retries.
					if(ErrConnectTime>3)
					{
						delegate_err_message thread_dg = new delegate_err_message(ErrInfo);	
						object[] args = new object[1]; 
						args[0] = excedata + " " + ex1.Message;
						this.Invoke(thread_dg, args);
						EndThreadCmdwrite();
					}
					else
						i=DataIndex-2;
				}
				catch(ExceptionErrCom ex2)
				{
					// 通讯失败, 终止线程
					ErrConnectTime++;
					// Unlike a command error, a communication failure also marks the link as down
					// before the retry decision.
					CheckConnect(false);
					if(ErrConnectTime>3)
					{
						delegate_err_message thread_dg = new delegate_err_message(ErrInfo);
						object[] args = new object[1]; 
						args[0] = excedata + " " + ex2.Message;
						this.Invoke(thread_dg, args);
						EndThreadCmdwrite();	
					}
					else
						i=DataIndex-2;
				}
				catch (ThreadAbortException)
				{
					// 这是自己终止线程
				}
				catch (Exception ex)
				{
					// End of the world 本来应该不会出现的错误 赶快走吧
					string info_ex=ex.Message;
					if(info_ex.Equals("正在中止线程。")==false)
					{
						delegate_err_message thread_dg = new delegate_err_message(ErrInfo);	
						object[] args = new object[1]; 
						args[0] =excedata + " " + ex.Message;
						this.Invoke(thread_dg, args);
						EndThreadCmdwrite();
					}
				}
				finally
				{
					// The busy flag is released whenever this row took it, even after an abort, so
					// the timers are not locked out; a flag a timer holds is left to the timer.
					if(entered)
					{
						enter_dsp=false;
					}
				}
				// Invoke is synchronous, so the bar is updated before the next row starts; after a
				// failed row the same index is reported again.
				delegate_progress thread_dgp = new delegate_progress(EditProgress);	
				object[] argsp = new object[1]; 
				argsp[0] = DataIndex;
				this.Invoke(thread_dgp, argsp);
				// A failed row leaves DataIndex unchanged, keeping it in step with the i rewind
				// above.
				if(ErrConnectTime>0)
					DataIndex=DataIndex-1;
				DataIndex=DataIndex+1;
			}
		}
		/// <summary>
		/// Aborts the worker thread and waits at most 100 ms. When it is called from that thread
		/// itself, Abort raises at once and Join is never reached.
		/// </summary>
		private void EndThreadCmdwrite()
		{
			if(thread_cmdwrite.IsAlive)
			{
				try
				{
					thread_cmdwrite.Abort();
					thread_cmdwrite.Join(100);
				}
				catch (ThreadAbortException)
				{
					// 这是自己终止线程
				}
			}
		}
		/// <summary>
		/// Runs on the UI thread through Invoke from WriteData; index must lie within the bar's
		/// Minimum..Maximum or setting Value throws.
		/// </summary>
		private void EditProgress(int index) 
		{
			uploadprogress.Value=index;
			upload_lable.Text="DownLoad:"+Convert.ToString(index);
		}
		private void download_Click(object sender, System.EventArgs e)
		{
			//从机地址对话框
			SlaveAddressFrom address_form = new SlaveAddressFrom(lg.Language);
			// The address is replaced and a batch started only when the modal dialog ends with OK;
			// the dialog is disposed either way.
			address_form.ShowDialog();
			if(address_form.Okchecked==true)
			{
				slaveadress=address_form.Slaveadress;
				BatchDown("Batch");
			}
			address_form.Dispose();
		}
		
		private void BatchDown(string tablename)
		{
			// Only one batch thread runs at a time; a new one is created only when none exists or
			// the last one has finished.
			if (thread_cmdwrite == null || 
				!thread_cmdwrite.IsAlive)
			{
				thread_cmdwrite = new Thread(new ParameterizedThreadStart(ReadDataBatch));
				// The thread name carries the table name so the busy message below can show which
				// group is in progress.
				thread_cmdwrite.Name = tablename;
				// The batch table is passed as the start argument to ReadDataBatch.
				thread_cmdwrite.Start(dt_batchedit);
			}
			else if(thread_cmdwrite.IsAlive)
			{
				// Only language values 0 and 1 produce a message; any other value makes a second
				// click do nothing visible.
				if(language==0)
					MessageBox.Show("Collectting "+thread_cmdwrite.Name+" group data","Notice", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				if(language==1)
					MessageBox.Show("正在采集"+thread_cmdwrite.Name+"组数据","提醒", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Enables the batch buttons only on the batch tab and runs each tick timer only while its
		/// own tab is shown. bool_batch becomes true on the batch tab, false on the parameters tab,
		/// and is left as it is on any other tab.
		/// </summary>
		private void FuncSwitch_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(FuncSwitch.SelectedTab.Equals(batchedit))
			{
				bool_batch=true;
				download.Enabled=true;
				upload.Enabled=true;
			}
			else
			{
				download.Enabled=false;
				upload.Enabled=false;
			}
			if(FuncSwitch.SelectedTab.Equals(parameters))
			{
				bool_batch=false;
			}
			if(FuncSwitch.SelectedTab.Equals(wave))
			{
				// Returning to the wave tab resumes sampling only if it had been started and not
				// paused.
				if(IsStart==true)
					timer_wave.Start();
			}
			else
				timer_wave.Stop();
			if(FuncSwitch.SelectedTab.Equals(control))
			{
				timer_runstatus.Start();
			}
			else
				timer_runstatus.Stop();
			if(FuncSwitch.SelectedTab.Equals(monitor))
				timer_monitor.Start();
			else
				timer_monitor.Stop();
		}

		private void start_Click(object sender, System.EventArgs e)
		{
			// Repeated Start clicks while sampling do nothing, so the buffers are not cleared
			// mid-capture.
			if(IsStart==false)
			{
				start.ForeColor=Color.Red;
				pause.ForeColor=Color.Black;
				// Drops all buffered points and resets every channel's horizontal offset to 0 so
				// plotting restarts at the left edge.
				ClearCh();
				oscillograph.Invalidate();
				x_start_ch1.Enabled=false;
				x_start_ch1.Value=0;
				wave_ch1.x_start_old=0;
				x_start_ch2.Enabled=false;
				x_start_ch2.Value=0;
				wave_ch2.x_start_old=0;
				x_start_ch3.Enabled=false;
				x_start_ch3.Value=0;
				wave_ch3.x_start_old=0;
				x_start_ch4.Enabled=false;
				x_start_ch4.Value=0;
				wave_ch4.x_start_old=0;


				timer_wave.Start();
				IsStart=true;
				IsCollect=true;
				// Channel selectors stay locked while sampling and are unlocked again by
				// pause_Click.
				ch1.Enabled=false;
				ch2.Enabled=false;
				ch3.Enabled=false;
				ch4.Enabled=false;
			}
		}

		private void pause_Click(object sender, System.EventArgs e)
		{
			// Pausing stops the timer but keeps the buffered points, since only start_Click clears
			// them.
			if(IsCollect==true)
			{
				start.ForeColor=Color.Black;
				pause.ForeColor=Color.Red;
				IsStart=false;
				IsCollect=false;
				timer_wave.Stop();
				x_start_ch1.Enabled=true;
				x_start_ch2.Enabled=true;
				x_start_ch3.Enabled=true;
				x_start_ch4.Enabled=true;


				ch1.Enabled=true;
				ch2.Enabled=true;
				ch3.Enabled=true;
				ch4.Enabled=true;
				
			}
		}

		/// <summary>
		/// This and the following click handlers only raise a request flag; the command itself is
		/// sent by CollectRunStatus on its next tick, while it holds the busy flag.
		/// </summary>
		private void DownLoadFC_Click(object sender, System.EventArgs e)
		{
			IsDown_Frequence=true;
		}

		private void downloaddt_Click(object sender, System.EventArgs e)
		{
			IsDown_Terminal=true;
		}

		private void errstop_Click(object sender, System.EventArgs e)
		{
			IsDown_ErrStop=true;
		}

		private void freedomstop_Click(object sender, System.EventArgs e)
		{
			IsDown_FreedomStop=true;
		}

		private void run_Click(object sender, System.EventArgs e)
		{
			IsDown_FWD=true;
		}

		private void rev_Click(object sender, System.EventArgs e)
		{
			IsDown_REV=true;
		}

		private void stop_Click(object sender, System.EventArgs e)
		{
			IsDown_Stop=true;
		}

		private void reset_Click(object sender, System.EventArgs e)
		{
			IsDown_Reset=true;
		}
		
		/// <summary>
		/// Tick handler for the control tab. It runs only when no other exchange holds enter_dsp
		/// and no earlier tick is still inside, sends every pending command in a fixed order, then
		/// reads the status word and shows it through ChangeRunStatus.
		/// </summary>
		private void CollectRunStatus(object myObject, EventArgs myEventArgs)
		{
			if (enter_dsp==false&&IsRunTimerStart==false)
			{
				enter_dsp=true;
				IsRunTimerStart=true;
				ReturnData returndata=new fennelin.com.ReturnData();
				ushort status = 0;
				try
				{
					if(IsDown_FWD)
					{
						// Each flag is cleared before its write, so a failing command is not
						// retried; flags after the failing one are still set and are sent on a
						// later tick.
						IsDown_FWD=false;
						returndata = dsp.WriteCmd(
							lg.Language,
							ComunicationMode,
							pcaddress,
							0x06,
							0x32,
							0x00,
							0x01,
							0x03,
							0x00,
							"");
						// fwdrev records the last direction sent (1 forward, 0 reverse) and
						// chooses which stop code is used below.
						fwdrev=1;					
					}
					if(IsDown_REV)
					{
						IsDown_REV=false;
						returndata = dsp.WriteCmd(
							lg.Language,
							ComunicationMode,
							pcaddress,
							0x06,
							0x32,
							0x00,
							0x01,
							0x01,
							0x00,
							"");
						fwdrev=0;		
					}
					if(IsDown_Stop)
					{
						IsDown_Stop=false;
						// If fwdrev holds any value other than 0 or 1, a stop request sends
						// nothing.
						if(fwdrev==0)
						{
							returndata = dsp.WriteCmd(
								lg.Language,
								ComunicationMode,
								pcaddress,
								0x06,
								0x32,
								0x00,
								0x01,
								0x04,
								0x00,
								"");
						}
						if(fwdrev==1)
						{
							returndata = dsp.WriteCmd(
								lg.Language,
								ComunicationMode,
								pcaddress,
								0x06,
								0x32,
								0x00,
								0x01,
								0x06,
								0x00,
								"");
						}						
					}
					if(IsDown_ErrStop)
					{
						IsDown_ErrStop=false;
						returndata = dsp.WriteCmd(
							lg.Language,
							ComunicationMode,
							pcaddress,
							0x06,
							0x32,
							0x00,
							0x01,
							0x10,
							0x00,
							"");
					}
					if(IsDown_FreedomStop)
					{
						IsDown_FreedomStop=false;
						returndata = dsp.WriteCmd(
							lg.Language,
							ComunicationMode,
							pcaddress,
							0x06,
							0x32,
							0x00,
							0x01,
							0x08,
							0x00,
							"");
					}
					if(IsDown_Reset)
					{
						IsDown_Reset=false;
						returndata = dsp.WriteCmd(
							lg.Language,
							ComunicationMode,
							pcaddress,
							0x06,
							0x32,
							0x00,
							0x01,
							0x80,
							0x00,
							"");
					}
					if(IsDown_Frequence)
					{
						IsDown_Frequence=false;
						double val = Convert.ToDouble(frequenset.Text);
						// Scales the entered frequency to hundredths, e.g. "50.5" becomes 5050 =
						// 0x13BA, sent as Freq_H 0x13 and Freq_L 0xBA with precision 2; text that
						// is not a number throws and is reported by the general handler.
						val = Math.Round(val*Math.Pow(10,2));
						byte Freq_H = (byte)(((ushort)val & 0xff00)>>8);
						byte Freq_L = (byte)((ushort)val & 0x00ff);
						returndata = dsp.WriteCmd(
							lg.Language,
							ComunicationMode,
							pcaddress,
							0x06,
							0x32,
							0x01,
							Freq_H,
							Freq_L,
							2,
							"Hz");
					}
					if(IsDown_Terminal)
					{
						IsDown_Terminal=false;
						// Starts with bits 0-2 set; each combo at index 0 clears its bit (the
						// masks 6, 5 and 3 each drop one bit) and any other index sets it. E.g.
						// indexes 0, 1, 0 give 7&6=6, 6|2=6, 6&3=2, so only bit 1 is sent.
						byte Terminal=7;
						if(dbit0s.SelectedIndex==0)
						{
							Terminal &= 6;
						}
						else
						{
							Terminal |= 1;
						}
						if(dbit1s.SelectedIndex==0)
						{
							Terminal &= 5;
						}
						else
						{
							Terminal |= 2;
						}
						if(dbit2s.SelectedIndex==0)
						{
							Terminal &= 3;
						}
						else
						{
							Terminal |= 4;
						}
						returndata = dsp.WriteCmd(
							lg.Language,
							ComunicationMode,
							pcaddress,
							0x06,
							0x32,
							0x02,
							0x00,
							Terminal,
							0,
							"");
					}
				}
				catch(ExceptionErrCmd ex1)
				{
					// 命令返回出错
					delegate_err_message thread_dg = new delegate_err_message(ErrInfo);	
					object[] args = new object[1]; 
					args[0] = ex1.Message;
					this.Invoke(thread_dg, args);
				}
				catch(ExceptionErrCom ex2)
				{
					// 通讯失败
					CheckConnect(false);
					delegate_err_message thread_dg = new delegate_err_message(ErrInfo);
					object[] args = new object[1]; 
					args[0] = ex2.Message;
					this.Invoke(thread_dg, args);
				}
				catch (ThreadAbortException ex)
				{
					// 这是自己终止线程
				}
				catch (Exception ex)
				{
					// End of the world 本来应该不会出现的错误 赶快走吧
					string info_ex=ex.Message;
					if(info_ex.Equals("正在中止线程。")==false)
					{
						delegate_err_message thread_dg = new delegate_err_message(ErrInfo);	
						object[] args = new object[1]; 
						args[0] = ex.Message;
						this.Invoke(thread_dg, args);
					}
				}
				// The status read always runs, even after a command failed; if it fails too,
				// status stays 0 and the indicators show that value.
				try
				{
					returndata = dsp.WriteCmd(
						lg.Language,
						ComunicationMode,
						pcaddress,
						0x03,
						0x33,
						0x00,
						0x00,
						0x01,
						0x00,
						"");
					// The link is marked up only after this read succeeds.
					CheckConnect(true);
					status =Convert.ToUInt16(returndata.org_data);
				}
				catch(ExceptionErrCmd ex1)
				{
					// 命令返回出错
					delegate_err_message thread_dg = new delegate_err_message(ErrInfo);	
					object[] args = new object[1]; 
					args[0] = ex1.Message;
					this.Invoke(thread_dg, args);
				}
				catch(ExceptionErrCom ex2)
				{
					// 通讯失败
					CheckConnect(false);
				}
				catch (ThreadAbortException ex)
				{
					// 这是自己终止线程
				}
				catch (Exception ex)
				{
					// End of the world 本来应该不会出现的错误 赶快走吧
					string info_ex=ex.Message;
					if(info_ex.Equals("正在中止线程。")==false)
					{
						delegate_err_message thread_dg = new delegate_err_message(ErrInfo);	
						object[] args = new object[1]; 
						args[0] = ex.Message;
						this.Invoke(thread_dg, args);
					}
					
				}
				finally
				{
					// Both flags are released before the UI update so the next exchange is not
					// held up by the display.
					enter_dsp=false;
					IsRunTimerStart=false;
				}
				delegate_tabpage_change thread_dgp = new delegate_tabpage_change(ChangeRunStatus);	
				object[] argsp = new object[1];
				argsp[0]=status;
				this.Invoke(thread_dgp, argsp);
				
			}

		}

		/// <summary>
		/// Bits 0-10 of the status word each drive one indicator, green when set and orange-red
		/// when clear, except bit 3 (status_normal), which is reversed. E.g. 0x0005 makes
		/// status_fwd, status_run and status_normal green and the rest orange-red; higher bits are
		/// ignored.
		/// </summary>
		private void ChangeRunStatus(ushort i)
		{
			if((i&0x01)==0x01)
			{
				status_fwd.ForeColor=Color.LimeGreen;
			}
			else
			{
				status_fwd.ForeColor=Color.OrangeRed;
			}
			if((i&0x02)==0x02)
			{
				status_ready.ForeColor=Color.LimeGreen;
			}
			else
			{
				status_ready.ForeColor=Color.OrangeRed;
			}
			if((i&0x04)==0x04)
			{
				status_run.ForeColor=Color.LimeGreen; 
			}
			else
			{
				status_run.ForeColor=Color.OrangeRed; 
			}
			if((i&0x08)==0x08)
			{
				status_normal.ForeColor=Color.OrangeRed;
			}
			else
			{
				status_normal.ForeColor=Color.LimeGreen;
			}
			if((i&0x10)==0x10)
			{
				status_lu.ForeColor=Color.LimeGreen;
			}
			else
			{
				status_lu.ForeColor=Color.OrangeRed;
			}
			if((i&0x20)==0x20)
			{
				status_jog.ForeColor=Color.LimeGreen;
			}
			else
			{
				status_jog.ForeColor=Color.OrangeRed;
			}
			if((i&0x40)==0x40)
			{
				status_bihuan.ForeColor=Color.LimeGreen;
			}
			else
			{
				status_bihuan.ForeColor=Color.OrangeRed;
			}
			if((i&0x80)==0x80)
			{
				status_plc.ForeColor=Color.LimeGreen;
			}
			else
			{
				status_plc.ForeColor=Color.OrangeRed;
			}
			if((i&0x100)==0x100)
			{
				status_duoduan.ForeColor=Color.LimeGreen;
			}
			else
			{
				status_duoduan.ForeColor=Color.OrangeRed;
			}
			if((i&0x200)==0x200)
			{
				status_baip.ForeColor=Color.LimeGreen;
			}
			else
			{
				status_baip.ForeColor=Color.OrangeRed;
			}
			if((i&0x400)==0x400)
			{
				status_normalrun.ForeColor=Color.LimeGreen;
			}
			else
			{
				status_normalrun.ForeColor=Color.OrangeRed;
			}
		}
		private void ChangTerminal(float data)
		{
			// The float is truncated to an integer, e.g. 259.0 becomes 0x103, turning x1, x2 and
			// fwd green.
			ushort i=(ushort)data;
			if((i&0x01)==0x01)
			{
				x1.ForeColor=Color.LimeGreen;
			}
			else
			{
				x1.ForeColor=Color.OrangeRed;
			}
			if((i&0x02)==0x02)
			{
				x2.ForeColor=Color.LimeGreen;
			}
			else
			{
				x2.ForeColor=Color.OrangeRed;
			}
			if((i&0x04)==0x04)
			{
				x3.ForeColor=Color.LimeGreen;
			}
			else
			{
				x3.ForeColor=Color.OrangeRed;
			}
			if((i&0x08)==0x08)
			{
				x4.ForeColor=Color.LimeGreen;
			}
			else
			{
				x4.ForeColor=Color.OrangeRed;
			}
			if((i&0x10)==0x10)
			{
				x5.ForeColor=Color.LimeGreen;
			}
			else
			{
				x5.ForeColor=Color.OrangeRed;
			}
			if((i&0x20)==0x20)
			{
				x6.ForeColor=Color.LimeGreen;
			}
			else
			{
				x6.ForeColor=Color.OrangeRed;
			}
			if((i&0x40)==0x40)
			{
				x7.ForeColor=Color.LimeGreen;
			}
			else
			{
				x7.ForeColor=Color.OrangeRed;
			}
			if((i&0x80)==0x80)
			{
				x8.ForeColor=Color.LimeGreen;
			}
			else
			{
				x8.ForeColor=Color.OrangeRed;
			}
			// Bits 8-12 drive fwd, rev_1, y1, y2 and rc in that order; bits above 0x1000 are
			// ignored.
			if((i&0x100)==0x100)
			{
				fwd.ForeColor=Color.LimeGreen;
			}
			else
			{
				fwd.ForeColor=Color.OrangeRed;
			}
			if((i&0x200)==0x200)
			{
				rev_1.ForeColor=Color.LimeGreen;
			}
			else
			{
				rev_1.ForeColor=Color.OrangeRed;
			}
			if((i&0x400)==0x400)
			{
				y1.ForeColor=Color.LimeGreen;
			}
			else
			{
				y1.ForeColor=Color.OrangeRed;
			}
			if((i&0x800)==0x800)
			{
				y2.ForeColor=Color.LimeGreen;
			}
			else
			{
				y2.ForeColor=Color.OrangeRed;
			}
			if((i&0x1000)==0x1000)
			{
				rc.ForeColor=Color.LimeGreen;
			}
			else
			{
				rc.ForeColor=Color.OrangeRed;
			}

		}

		/// <summary>
		/// Reads four text registers into labels and the terminal word into ChangTerminal. It does
		/// not take enter_dsp itself, so the caller must already hold it, as CollectStatusCH does.
		/// Any error skips the remaining reads, and labels already updated keep their new text.
		/// </summary>
		private void CollectStatus()
		{
			try
			{
				ReturnData returndata = dsp.WriteCmd(
					lg.Language,
					ComunicationMode,
					pcaddress,
					0x03,
					0x33,
					0x01,
					0x00,
					0x01,
					0x00,
					"");
				if(lg.Language==1)
					xinghao.Text="从机  型号  :"+returndata.str_data;
				if(lg.Language==0)
					xinghao.Text="Slave Machine Type  :"+returndata.str_data;
				returndata = dsp.WriteCmd(
					lg.Language,
					ComunicationMode,
					pcaddress,
					0x03,
					0x33,
					0x02,
					0x00,
					0x01,
					0x00,
					"");
				if(lg.Language==1)
					jixing.Text="变频器机型  :"+returndata.str_data;
				if(lg.Language==0)
					jixing.Text="Inverter      Type  :"+returndata.str_data;
				returndata = dsp.WriteCmd(
					lg.Language,
					ComunicationMode,
					pcaddress,
					0x03,
					0x33,
					0x15,
					0x00,
					0x01,
					0x00,
					"");
				if(lg.Language==1)
					mingl_tongdao.Text="命令给定通道:"+returndata.str_data;
				if(lg.Language==0)
					mingl_tongdao.Text="Channel of Command  :"+returndata.str_data;
				returndata = dsp.WriteCmd(
					lg.Language,
					ComunicationMode,
					pcaddress,
					0x03,
					0x33,
					0x16,
					0x00,
					0x01,
					0x00,
					"");
				if(lg.Language==1)
					pinlv_tongdao.Text="频率给定通道:"+returndata.str_data;
				if(lg.Language==0)
					pinlv_tongdao.Text="Channel of frequency:"+returndata.str_data;
				returndata = dsp.WriteCmd(
					lg.Language,
					ComunicationMode,
					pcaddress,
					0x03,
					0x33,
					0x0B,
					0x00,
					0x01,
					0x00,
					"");
				delegate_tabpage_t_change thread_dgp = new delegate_tabpage_t_change(ChangTerminal);	
				object[] argsp = new object[1];
				argsp[0]=returndata.org_data;
				this.Invoke(thread_dgp, argsp);
				
				CheckConnect(true);
			}
			catch(ExceptionErrCmd ex1)
			{
				MessageBox.Show(ex1.Message, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(ExceptionErrCom ex2)
			{
				CheckConnect(false);
			}
			catch (ThreadAbortException ex)
			{
				// 这是自己终止线程
			}
			catch (Exception ex)
			{
				string info=ex.Message;
				if(info.Equals("正在中止线程。")==false)
				{
					MessageBox.Show(ex.Message, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// Tick handler for the wave tab, with the same enter_dsp guard as CollectRunStatus plus
		/// IsWaveTimeRun. Every exception here is swallowed, and the finally block always releases
		/// both flags.
		/// </summary>
		private void CollectStatusCH(object myObject, EventArgs myEventArgs)
		{
			if(enter_dsp==false&&IsWaveTimeRun==false)
			{
				enter_dsp=true;
				IsWaveTimeRun=true;
				try
				{
					if(wave_enable.Checked)
					{
						// Index 0 means the channel is off; otherwise its register settings are
						// refreshed from the selector before each sample.
						if(ch1.SelectedIndex!=0)
						{
							GetSelectStatus(ch1.SelectedIndex,ref wave_ch1);
							CollectCH(ref wave_ch1);
						}
						if(ch2.SelectedIndex!=0)
						{
							GetSelectStatus(ch2.SelectedIndex,ref wave_ch2);
							CollectCH(ref wave_ch2);
						}
						if(ch3.SelectedIndex!=0)
						{
							GetSelectStatus(ch3.SelectedIndex,ref wave_ch3);
							CollectCH(ref wave_ch3);
						}
						if(ch4.SelectedIndex!=0)
						{
							GetSelectStatus(ch4.SelectedIndex,ref wave_ch4);
							CollectCH(ref wave_ch4);
						}
					}
					if(terminal_enable.Checked)
					{
						// Accumulates elapsed milliseconds so terminals are polled about every 200
						// ms; with a 50 ms interval that is every 4th tick, while an interval such
						// as 30 first hits a multiple of 200 at 600 ms.
						timer_collect_status += Convert.ToInt32 (timer_wave.Interval);
						if ( timer_collect_status % 200 == 0 )
						{
							CollectStatus();
						}
					}
						
				}
				catch(Exception)
				{
					
				}
				finally
				{
					enter_dsp=false;
					IsWaveTimeRun=false;
				}
				
			}
		}
		private void CollectCH(ref Wave wave_ch)
		{
			ReturnData returndata=new fennelin.com.ReturnData();
			PointF xy=new PointF();
			try
			{
					
				returndata = dsp.WriteCmd(
					lg.Language,
					ComunicationMode,
					pcaddress,
					0x03,
					0x33,
					wave_ch.register,
					0x00,
					0x01,
					wave_ch.precision,
					wave_ch.unit);
				// Maps the reading to screen y with 400 - wave_ystart as the baseline; each
				// y_rate_ex of value moves the point up 50 px, e.g. wave_ystart 100, y_rate_ex 10
				// and value 20 give Y = 200.
				xy.Y=400f-wave_ch.wave_ystart-returndata.org_data*50f/wave_ch.y_rate_ex;
				// X grows by x_rate_ex per sample through collect_f, so samples are evenly spaced
				// to the right.
				xy.X=wave_xstart*x_rate_ex+wave_ch.collect_f*x_rate_ex;
				wave_ch.collect_f++;
				wave_ch.list_rd.Add(xy);
				// Every draw_num samples, once the newest point reaches x = 500 the trace is
				// scrolled left by move.
				if(wave_ch.list_rd.Count%draw_num==0&&xy.X>=500)
				{
					move(ref wave_ch);
				}
				// The drawn array is rebuilt only every draw_num samples, so the plot updates in
				// steps of draw_num points.
				if(wave_ch.list_rd.Count%draw_num==0)
				{
					wave_ch.wave_points=new PointF[wave_ch.list_rd.Count];
					int i=0;
					foreach(PointF in_xy in wave_ch.list_rd)
					{
						wave_ch.wave_points[i].X=in_xy.X;
						wave_ch.wave_points[i].Y=in_xy.Y;
						i++;
					}
					wave_ch.IsFull=true;
				}
				// The text reading shows the raw value with the channel's unit appended.
				wave_ch.reading=Convert.ToString(returndata.org_data)+wave_ch.unit;
				oscillograph.Invalidate();
				CheckConnect(true);
			}
			catch(ExceptionErrCmd ex1)
			{
				// 命令返回出错
				delegate_err_message thread_dg = new delegate_err_message(ErrInfo);	
				object[] args = new object[1]; 
				args[0] = ex1.Message;
				this.Invoke(thread_dg, args);
			}
			catch(ExceptionErrCom ex2)
			{
				CheckConnect(false);
			}
			catch (ThreadAbortException ex)
			{
				// 这是自己终止线程
			}
			catch (Exception ex)
			{
				string infoex=ex.Message;
				if(infoex.Equals("正在中止线程。")==false)
				{
					delegate_err_message thread_dg = new delegate_err_message(ErrInfo);	
					object[] args = new object[1]; 
					args[0] = ex.Message;
					this.Invoke(thread_dg, args);
				}
			}
		}
		/// <summary>
		/// Scrolls a channel left. Since X grows with each sample, the points from the first one at
		/// x &gt;= 500 onward are the off-screen ones; that many of the oldest points are dropped
		/// and the rest shift left. E.g. 105 points with the first off-screen at index 100 drop 5
		/// points and shift by 5*x_rate_ex.
		/// </summary>
		private void move (ref Wave wave_ch)
		{
			int remove_num=0;
			int index=0;
			index=wave_ch.list_rd.FindIndex(FindOutScreen);
			if(index!=-1)
			{
				remove_num=wave_ch.list_rd.Count-index;
				wave_ch.list_rd.RemoveRange(0,remove_num);
				// collect_f is reduced by the same count so the next sample continues right after
				// the shifted points.
				wave_ch.collect_f-=remove_num;
				for(int i=0;i<wave_ch.list_rd.Count;i++)
				{
					PointF pinf=wave_ch.list_rd[i];
					pinf.X=pinf.X-remove_num*x_rate_ex;
					wave_ch.list_rd[i]=pinf;
				}
			}
			
		}
		/// <summary>
		/// The 500 limit must match the check in CollectCH, or move would find no point to cut.
		/// </summary>
		static bool FindOutScreen(PointF pf)
		{ 
			return (pf.X >= 500); 
		}
		/// <summary>
		/// Resets all four channel buffers and sample counters; the horizontal offsets are reset
		/// separately by start_Click.
		/// </summary>
		private void ClearCh()
		{
			wave_ch1.list_rd.Clear();
			wave_ch1.IsFull=false;
			wave_ch1.collect_f=0;
			wave_ch2.list_rd.Clear();
			wave_ch2.IsFull=false;
			wave_ch2.collect_f=0;
			wave_ch3.list_rd.Clear();
			wave_ch3.IsFull=false;
			wave_ch3.collect_f=0;
			wave_ch4.list_rd.Clear();
			wave_ch4.IsFull=false;
			wave_ch4.collect_f=0;
		}
		/// <summary>
		/// Maps a selector index to the register read, the decimal precision and the unit shown.
		/// Index 0 only marks the channel unselected, and indexes above 17 leave it unchanged.
		/// Register 0x0B is not offered here; CollectStatus reads it as the terminal word.
		/// </summary>
		private void GetSelectStatus(int index,ref Wave wave_ch)
		{
			switch(index)
			{
				case 0:
					wave_ch.IsSelected=false;
					break;
				case 1:
					wave_ch.register=0x03;
					wave_ch.precision=2;
					wave_ch.unit="Hz";
					wave_ch.IsSelected=true;
					break;
				case 2:
					wave_ch.register=0x04;
					wave_ch.precision=1;
					wave_ch.unit="A";
					wave_ch.IsSelected=true;
					break;
				case 3:
					wave_ch.register=0x05;
					wave_ch.precision=0;
					wave_ch.unit="v";
					wave_ch.IsSelected=true;
					break;
				case 4:
					wave_ch.register=0x06;
					wave_ch.precision=1;
					wave_ch.unit="%";
					wave_ch.IsSelected=true;
					break;
				case 5:
					wave_ch.register=0x07;
					wave_ch.precision=0;
					wave_ch.unit="";
					wave_ch.IsSelected=true;
					break;
				case 6:
					wave_ch.register=0x08;
					wave_ch.precision=0;
					wave_ch.unit="v";
					wave_ch.IsSelected=true;
					break;
				case 7:
					wave_ch.register=0x0009;
					wave_ch.precision=0;
					wave_ch.unit="";
					wave_ch.IsSelected=true;
					break;
				case 8:
					wave_ch.register=0x0A;
					wave_ch.precision=1;
					wave_ch.unit="";
					wave_ch.IsSelected=true;
					break;
				case 9:
					wave_ch.register=0x0C;
					wave_ch.precision=2;
					wave_ch.unit="Hz";
					wave_ch.IsSelected=true;
					break;
				case 10:
					wave_ch.register=0x0D;
					wave_ch.precision=0;
					wave_ch.unit="";
					wave_ch.IsSelected=true;
					break;
				case 11:
					wave_ch.register=0x0E;
					wave_ch.precision=2;
					wave_ch.unit="%";
					wave_ch.IsSelected=true;
					break;
				case 12:
					wave_ch.register=0x0F;
					wave_ch.precision=2;
					wave_ch.unit="%";
					wave_ch.IsSelected=true;
					break;
				case 13:
					wave_ch.register=0x10;
					wave_ch.precision=0;
					wave_ch.unit="";
					wave_ch.IsSelected=true;
					break;
				case 14:
					wave_ch.register=0x11;
					wave_ch.precision=0;
					wave_ch.unit="";
					wave_ch.IsSelected=true;
					break;
				case 15:
					wave_ch.register=0x12;
					wave_ch.precision=2;
					wave_ch.unit="";
					wave_ch.IsSelected=true;
					break;
				case 16:
					wave_ch.register=0x13;
					wave_ch.precision=2;
					wave_ch.unit="";
					wave_ch.IsSelected=true;
					break;
				case 17:
					wave_ch.register=0x14;
					wave_ch.precision=2;
					wave_ch.unit="";
					wave_ch.IsSelected=true;
					break;
			} 
		}

		/// <summary>
		/// Applies a selector change at once; CollectStatusCH also reapplies the selector on every
		/// tick.
		/// </summary>
		private void ch1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			GetSelectStatus(ch1.SelectedIndex,ref wave_ch1);
		}

		private void ch2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			GetSelectStatus(ch2.SelectedIndex,ref wave_ch2);
		}

		private void ch3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			GetSelectStatus(ch3.SelectedIndex,ref wave_ch3);
		}

		private void ch4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			GetSelectStatus(ch4.SelectedIndex,ref wave_ch4);
		}

		private void openconfig_Click(object sender, System.EventArgs e)
		{
			if(lg.Language==0)
			{
				openfile.Title="Open";
				openfile.Filter="ConfigFile(*.wg)|*.wg";
			}
			if(lg.Language==1)
			{
				openfile.Title="打开";
				openfile.Filter="配置文件(*.wg)|*.wg";
			}
			// The loaded table becomes both the grid's source and the table a later batch run
			// receives.
			if(openfile.ShowDialog()==DialogResult.OK)
			{
				string name=openfile.FileName;
				configfile.Load(name);
				dt_batchedit=configfile.Dt;
				dgv_batchedit.DataSource=dt_batchedit;
			}
		}

		private void saveconfig_Click(object sender, System.EventArgs e)
		{
			if(lg.Language==0)
			{
				savefile.Filter="ConfigFile(*.wg)|*.wg";
			}
			if(lg.Language==1)
			{
				savefile.Filter="配置文件(*.wg)|*.wg";
			}
			if(savefile.ShowDialog()==DialogResult.OK&&savefile.FileName!="")
			{
				string name=savefile.FileName;
				// Saves the table bound to the grid, including edits made since it was loaded.
				configfile.Dt=dt_batchedit;
				configfile.Save(name);
			}
		}

		private void dgv_batchedit_CellMouseLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Commits any pending cell edit to the bound table when the mouse leaves a cell, so
			// the typed value is in dt_batchedit before a save or batch run.
			dgv_batchedit.EndEdit();
		}
	}
}
