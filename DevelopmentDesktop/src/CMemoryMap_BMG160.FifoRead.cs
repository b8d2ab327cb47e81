/*
 * Copies FIFO-related bit fields out of cached register values, shows them on the FIFO page, and
 * reads and displays one FIFO dump in a grid of nine columns. UpdateUI_FIFOView shows the by_FIFO_
 * fields that ConvertRegData2FIFOVIEW fills, so the latter must run first for the controls to show
 * current register contents. UpdateUI_FIFOView also starts Read_FIFOstatus_thread, which wakes
 * every 50 ms while bl_isReading_required is set; each call starts one more such thread. A read
 * begins in btnFIFORead_Click, which clears the ring buffer, sets the streaming length and raises
 * V_Sen1Update. Once CBMG160.V_FIFOdataReady is also set, the thread, running its work on the UI
 * thread through Invoke, rebuilds a byte buffer from the ring buffer samples, fills up to 100 grid
 * rows by axis code and FIFO mode, then clears the flags and re-enables the button; the closing
 * handler ends the thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;
namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMG160 : Form
    {
        //####################################################################
        // everything that's concerned with updating the MAP and the FIFO View
        //####################################################################

        private void ConvertRegData2FIFOVIEW()
        {
            // FIFO Control Page
            by_FIFO_Overrun = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.FIFO_Status, cRegisterVariable_BMG160.p_Fifooverrun);
            // Each field is pulled from a cached register value by GetParamValue with a parameter
            // descriptor. Several fields share one register: FIFO_Status gives overrun and frame
            // count, INT_MAP_1 gives both watermark interrupt mappings, FIFO_CFG_1 gives tag and
            // watermark level, and FIFO_CFG_0 gives data select, trigger source, trigger action
            // and mode. Only the fields are written here; no control changes until
            // UpdateUI_FIFOView runs.
            by_FIFO_Framecnt = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.FIFO_Status, cRegisterVariable_BMG160.p_fifoframecnt);
            by_FIFO_WM_Inten = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_4, cRegisterVariable_BMG160.p_FifoWMEn);
            by_FIFO_WM_Int1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_FifoInt1);
            by_FIFO_Tag = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.p_FifoTag);
            by_FIFO_WM_Int2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_FifoInt2);
            by_FIFO_WM_Level = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.FIFO_CFG_1, cRegisterVariable_BMG160.P_FifoWMLevel);
            by_FIFO_Data_Sel = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_FifoDatSel);
            by_FIFO_Trg_Source = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_Fifotrgsrc);
            by_FIFO_Trg_Action = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.p_Fifotrgact);
            by_FIFO_Mode = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.FIFO_CFG_0, cRegisterVariable_BMG160.P_Fifomode);
            by_FIFO_Enable = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.p_fifoenable);
        }


        /// <summary>
        /// Starts the background reader and pushes the by_FIFO_ fields into the FIFO page controls.
        /// Values outside the cases handled below leave the matching controls as they were, except
        /// where an index or range setter rejects them.
        /// </summary>
        private void UpdateUI_FIFOView()
        {
            // A new thread object is created on every call and stored in Readthread, which the
            // closing handler later aborts; only the latest one is held there.
            Readthread = new Thread(Read_FIFOstatus_thread);
            // The flag is raised before Start so the thread's while loop sees it set on its first
            // check and does not exit at once.
            bl_isReading_required = true;
            // Raised priority for the reader; its loop spends most of its time in a 50 ms sleep.
            Readthread.Priority = ThreadPriority.Highest;
            Readthread.Start();

            // The mode value is used directly as the combo box index, so the box needs an item for
            // every mode value the register can hold; a WinForms SelectedIndex past the item count
            // throws ArgumentOutOfRangeException.
            cb_FIFO_Mode.SelectedIndex = (int)by_FIFO_Mode;
            // The watermark level goes straight into the numeric control, whose Value setter
            // throws if the level lies outside its Minimum and Maximum.
            nUD_FIFO_WMLevel.Value = (int)by_FIFO_WM_Level;
            txt_FIFO_Framecnt.Text = Convert.ToString(by_FIFO_Framecnt);
            // The overrun LED is lit for any nonzero overrun bit, not only for 1.
            if (by_FIFO_Overrun == 0) { led_FIFO_Overrun.Active = false; }
            else { led_FIFO_Overrun.Active = true; }

            // The trigger source also selects the combo box item, under the same index rule as the
            // mode box.
            cb_FIFO_TrgSource.SelectedIndex = (int)by_FIFO_Trg_Source;
            // Only trigger sources 0 and 1 can leave the trigger-action box checked; any other
            // source unchecks it and locks the source combo.
            if (by_FIFO_Trg_Source == 0 | by_FIFO_Trg_Source == 1)
            {
                // Actions 0, 2 and 3 count as no trigger action: the box is unchecked and the
                // source combo is locked.
                if (by_FIFO_Trg_Action == 0 || by_FIFO_Trg_Action == 2 || by_FIFO_Trg_Action == 3)
                {
                    ch_TrgAction.Checked = false;
                    cb_FIFO_TrgSource.Enabled = false;
                }
                else if (by_FIFO_Trg_Action == 1)
                {
                    // Action 1 is the one value that checks the box and lets the user change the
                    // source; an action above 3 leaves both controls untouched.
                    cb_FIFO_TrgSource.Enabled = true;
                    ch_TrgAction.Checked = true;
                }
            }

            else
            {
                // Same state as for actions 0, 2 and 3, applied for any source other than 0 or 1.
                ch_TrgAction.Checked = false;
                cb_FIFO_TrgSource.Enabled = false;
            }
            // Exactly one of the four data-select boxes ends checked for values 0 to 3; any other
            // value leaves all four as they were.
            switch (by_FIFO_Data_Sel)
            {
                // Value 0 selects all three axes.
                case 0:
                    chkXYZ.Checked = true;
                    chkX.Checked = false;
                    chkY.Checked = false;
                    chkZ.Checked = false;
                    break;
                // Values 1, 2 and 3 select a single axis, X, Y and Z in that order.
                case 1:
                    chkXYZ.Checked = false;
                    chkX.Checked = true;
                    chkY.Checked = false;
                    chkZ.Checked = false;
                    break;
                case 2:
                    chkXYZ.Checked = false;
                    chkX.Checked = false;
                    chkY.Checked = true;
                    chkZ.Checked = false;
                    break;
                case 3:
                    chkXYZ.Checked = false;
                    chkX.Checked = false;
                    chkY.Checked = false;
                    chkZ.Checked = true;
                    break;
            }

            // Tag 1 selects frames with the extra interrupt bytes; any other tag value is shown as
            // without them.
            if (by_FIFO_Tag == 1)
            {
                chkWithI.Checked = true;
                chkWithoutI.Checked = false;
                // The streaming length is only set on the E_COM interface; on other interfaces the
                // protocol length is left alone.
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    // A single-axis selection (1, 2 or 3) uses the shorter A or AI length;
                    // selection 0 and any other value fall to the three-axis XYZ or XYZI length.
                    if (by_FIFO_Data_Sel == 1 || by_FIFO_Data_Sel == 2 || by_FIFO_Data_Sel == 3)
                    {
                        // Single axis plus tag gives the AI length.
                        objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_AI);
                    }
                    else
                    {
                        // All axes plus tag gives the XYZI length.
                        objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_XYZI);
                    }
                }
            }
            else
            {
                chkWithI.Checked = false;
                chkWithoutI.Checked = true;
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    if (by_FIFO_Data_Sel == 1 || by_FIFO_Data_Sel == 2 || by_FIFO_Data_Sel == 3)
                    {
                        // Single axis without tag gives the A length; the else branch gives XYZ.
                        objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_A);
                    }
                    else { objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_XYZ); }
                }
            }

            // The watermark enable bit decides whether the two interrupt mapping boxes can be
            // edited.
            if (by_FIFO_WM_Inten == 1)
            {
                ch_FIFO_WMEnable.Checked = true;
                ch_FIFOWM_INT1.Enabled = true;
                ch_FIFOWM_INT2.Enabled = true;
            }
            else
            {
                ch_FIFO_WMEnable.Checked = false;
                ch_FIFOWM_INT1.Enabled = false;
                ch_FIFOWM_INT2.Enabled = false;
            }
            // The INT2 mapping box shows its bit even when the enable bit has just disabled it, so
            // a disabled box can still appear checked.
            if (by_FIFO_WM_Int2 == 1)
            {
                ch_FIFOWM_INT2.Checked = true;
            }
            else
            {
                ch_FIFOWM_INT2.Checked = false;
            }

            // Same rule for INT1: checked state follows the bit whatever the enabled state.
            if (by_FIFO_WM_Int1 == 1)
            {
                ch_FIFOWM_INT1.Checked = true;
            }
            else
            {
                ch_FIFOWM_INT1.Checked = false;
            }
        }

        /// <summary>
        /// Starts one FIFO read: prepares buffers and streaming settings, asks the owner form for
        /// the data, then hands display over to Read_FIFOstatus_thread by raising V_Sen1Update.
        /// </summary>
        private void btnFIFORead_Click(object sender, EventArgs e)
         {
            // 800 bytes is the largest buffer the reader uses (100 frames of 8 bytes); the reader
            // replaces it with a size matching the axis code of the first sample.
            by_FIFODATA = new byte[800];
            // While scenario1_get is set the reader thread stops querying the FIFO mode, so the
            // mode used to lay out this read is the one it fetched before the click.
            scenario1_get = true;
            // Clearing the ring buffer here means the reader only sees samples that arrive for
            // this read.
            CBMG160.ObjFIFORingbuffer.M_ClearBuffer();
            // Spins on the UI thread until the owner clears bl_fifomode_ready; the form does not
            // respond while it is set, and the loop never ends if the flag stays set.
            while (((CBMG160)Owner).bl_fifomode_ready)
            {
            }

            // On E_COM the streaming length must match the frame layout before streaming is
            // switched on.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // Data select and tag are fetched from the owner here rather than taken from the
                // cached by_FIFO_ fields, so they reflect the device state at the time of the
                // click.
                byte data = ((CBMG160)Owner).BMG160_GET_FIFODataSel();
                byte tag = ((CBMG160)Owner).BMG160_GET_FIFOTag();
                // Same length choice as in UpdateUI_FIFOView, except that a tag other than 0 or 1
                // sets no length at all.
                if (tag == 1)
                {
                    if (data == 1 || data == 2 || data == 3)
                    {
                        objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_AI);
                    }
                    else { objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_XYZI); ;
                    }
                }
                else if (tag == 0)
                {
                    if (data == 1 || data == 2 || data == 3)
                    {
                        objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_A);
                    }
                    else { objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMG160_FIFO_XYZ); }
                }
                // Streaming is switched on only for E_COM; the reader thread switches it off again
                // after displaying the dump.
                objprotocol.SetDataStreamingStatus(true);
            }
            
            ((CBMG160)Owner).BMG160_Get_FIFOStreamdata(1);
            // The button stays disabled until the reader thread has drawn the grid and re-enabled
            // it.
            btnFIFORead.Enabled = false;
            // Together with CBMG160.V_FIFOdataReady this flag lets the reader thread process the
            // dump on its next pass.
            V_Sen1Update = true;
        }

        /// <summary>
        /// Loop run on a background thread: every 50 ms it refreshes the FIFO mode when no read is
        /// pending, and once a read is requested and data is ready it draws the dump on the UI
        /// thread.
        /// </summary>
        private void Read_FIFOstatus_thread ()

         {
               // Persists across passes, so when a read is pending the last mode fetched before
               // the click is used. Modes 0, 1 and 2 are drawn below; any other mode draws no data
               // rows.
               byte  mode=0;
              // One row buffer reused for every grid row; SetValues copies its current contents
              // into the row.
              string[] item_ary=new string[9];
          // Runs until the closing handler clears the flag (or aborts the thread).
          while(bl_isReading_required)
          {
              // The lock is held across the sleep, the mode query and the whole Invoke below.
              lock (st_Thread_lock_obj)
              {
                  // Sets the polling period of roughly 50 ms per pass.
                  Thread.Sleep(50);
                  // Mode is only queried while no read is in progress, so the device is not asked
                  // for it during streaming.
                  if (!scenario1_get)
                  {
                      mode = ((CBMG160)Owner).BMG160_GET_FIFOMode();
                  }
                  // Both V_Sen1Update (set by the click) and V_FIFOdataReady (set by the owner
                  // class) must be true; otherwise the pass ends after the sleep.
                  if (V_Sen1Update)
                  {
                      if (CBMG160.V_FIFOdataReady)
                      {
                          // Invoke runs the block on the UI thread and blocks this thread until it
                          // finishes, so grid and control access happen on their owning thread.
                          this.Invoke(new MethodInvoker(() =>
                          {
                          // The sample count is read once; samples added while the loop runs are
                          // not included in this pass.
                          int cnt = CBMG160.ObjFIFORingbuffer.M_GetBufferCountForLogging();
                          for (int i = 0; cnt > i; i++)
                          {
                              // Each read from the ring buffer is guarded by
                              // BMG160FIFODispLogProtect, the lock shared with other users of the
                              // logging read.
                              lock (BMG160FIFODispLogProtect)
                              {
                                  S_FIFOData = CBMG160.ObjFIFORingbuffer.M_ReadOneSampleForLogging();
                              }
                              // The axis code of the sample selects both the header row and the
                              // buffer size below.
                              current_axis = S_FIFOData.Axis;
                              // The header row and the buffer size are reset for the first sample
                              // of a read and when the axis code changes. Consecutive samples with
                              // the same code keep filling the same buffer.
                              if (current_axis != prv_axis || i == 0)
                              {
                                  // Bytes per frame are 2 for codes 0 to 2 (one axis), 4 for codes
                                  // 3 to 5 (one axis plus INT1 and INT2), 6 for code 6 (X, Y, Z)
                                  // and 8 for code 7 and any unknown code (X, Y, Z plus INT1 and
                                  // INT2). The buffer is sized as 100 frames of that width, which
                                  // fixes the stride used later.
                                  switch (current_axis)
                                  {
                                      // Code 1 is labelled as Y alone, code 2 as Z alone and code
                                      // 0 as X alone, so the numeric order differs from X, Y, Z.
                                      case 1:
                                          st_ary[0] = "Frame";
                                          st_ary[1] = "YLSB";
                                          st_ary[2] = "YMSB";
                                          st_ary[3] = " ";
                                          st_ary[4] = " ";
                                          st_ary[5] = " ";
                                          st_ary[6] = " ";
                                          st_ary[7] = " ";
                                          st_ary[8] = " ";
                                          FIFODataGrid.Rows[0].SetValues(st_ary);
                                          // 200 bytes, 100 frames of 2 bytes; any bytes copied
                                          // from earlier samples are discarded with the old array.
                                          by_FIFODATA = new byte[200];
                                          break;
                                      case 2:
                                          st_ary[0] = "Frame";
                                          st_ary[1] = "ZLSB";
                                          st_ary[2] = "ZMSB";
                                          st_ary[3] = " ";
                                          st_ary[4] = " ";
                                          st_ary[5] = " ";
                                          st_ary[6] = " ";
                                          st_ary[7] = " ";
                                          st_ary[8] = " ";
                                          FIFODataGrid.Rows[0].SetValues(st_ary);
                                          by_FIFODATA = new byte[200];
                                          break;
                                      case 0:
                                          st_ary[0] = "Frame";
                                          st_ary[1] = "XLSB";
                                          st_ary[2] = "XMSB";
                                          st_ary[3] = " ";
                                          st_ary[4] = " ";
                                          st_ary[5] = " ";
                                          st_ary[6] = " ";
                                          st_ary[7] = " ";
                                          st_ary[8] = " ";
                                          FIFODataGrid.Rows[0].SetValues(st_ary);
                                          by_FIFODATA = new byte[200];
                                          break;
                                      // Codes 3, 4 and 5 add INT1 and INT2 columns to X, Y and Z
                                      // respectively.
                                      case 3:
                                          st_ary[0] = "Frame";
                                          st_ary[1] = "XLSB";
                                          st_ary[2] = "XMSB";
                                          st_ary[3] = "INT1";
                                          st_ary[4] = "INT2";
                                          st_ary[5] = " ";
                                          st_ary[6] = " ";
                                          st_ary[7] = " ";
                                          st_ary[8] = " ";
                                          FIFODataGrid.Rows[0].SetValues(st_ary);
                                          // 400 bytes, 100 frames of 4 bytes.
                                          by_FIFODATA = new byte[400];
                                          break;
                                      case 4:
                                          st_ary[0] = "Frame";
                                          st_ary[1] = "YLSB";
                                          st_ary[2] = "YMSB";
                                          st_ary[3] = "INT1";
                                          st_ary[4] = "INT2";
                                          st_ary[5] = " ";
                                          st_ary[6] = " ";
                                          st_ary[7] = " ";
                                          st_ary[8] = " ";
                                          FIFODataGrid.Rows[0].SetValues(st_ary);
                                          by_FIFODATA = new byte[400];
                                          break;
                                      case 5:
                                          st_ary[0] = "Frame";
                                          st_ary[1] = "ZLSB";
                                          st_ary[2] = "ZMSB";
                                          st_ary[3] = "INT1";
                                          st_ary[4] = "INT2";
                                          st_ary[5] = " ";
                                          st_ary[6] = " ";
                                          st_ary[7] = " ";
                                          st_ary[8] = " ";
                                          FIFODataGrid.Rows[0].SetValues(st_ary);
                                          by_FIFODATA = new byte[400];
                                          break;
                                      // Code 6 fills six data columns and leaves the two interrupt
                                      // headers blank.
                                      case 6:
                                          st_ary[0] = "Frame";
                                          st_ary[1] = "XLSB";
                                          st_ary[2] = "XMSB";
                                          st_ary[3] = "YLSB";
                                          st_ary[4] = "YMSB";
                                          st_ary[5] = "ZLSB";
                                          st_ary[6] = "ZMSB";
                                          st_ary[7] = " ";
                                          st_ary[8] = " ";
                                          FIFODataGrid.Rows[0].SetValues(st_ary);
                                          // 600 bytes, 100 frames of 6 bytes.
                                          by_FIFODATA = new byte[600];
                                          break;
                                      // Code 7 uses all eight data columns.
                                      case 7:
                                          st_ary[0] = "Frame";
                                          st_ary[1] = "XLSB";
                                          st_ary[2] = "XMSB";
                                          st_ary[3] = "YLSB";
                                          st_ary[4] = "YMSB";
                                          st_ary[5] = "ZLSB";
                                          st_ary[6] = "ZMSB";
                                          st_ary[7] = "INT1";
                                          st_ary[8] = "INT2";
                                          FIFODataGrid.Rows[0].SetValues(st_ary);
                                          by_FIFODATA = new byte[800];
                                          break;
                                      // Any other code is laid out exactly like code 7.
                                      default:
                                          st_ary[0] = "Frame";
                                          st_ary[1] = "XLSB";
                                          st_ary[2] = "XMSB";
                                          st_ary[3] = "YLSB";
                                          st_ary[4] = "YMSB";
                                          st_ary[5] = "ZLSB";
                                          st_ary[6] = "ZMSB";
                                          st_ary[7] = "INT1";
                                          st_ary[8] = "INT2";
                                          FIFODataGrid.Rows[0].SetValues(st_ary);
                                          by_FIFODATA = new byte[800];
                                          break;
                                  }
                              }
                              // Stored so the next sample only resets the header and buffer when
                              // its code differs.
                              prv_axis = current_axis;
                              // Fresh 50-byte block per sample, so bytes not parsed stay 0.
                              by_data2 = new byte[50];
                              // Each sample carries 50 bytes as hex text, two characters per byte:
                              // byte j is read from characters 2j and 2j+1, so "1A" gives 26.
                              for (int j = 0; j < 50; j++)
                              {
                                  try
                                  {
                                      // Any parse failure, or a string shorter than 100 characters
                                      // making Substring throw, is swallowed and leaves that byte
                                      // and the rest at 0.
                                      by_data2[j] = System.Convert.ToByte(S_FIFOData.FIFOData.Substring(j* 2,2).Trim(), 16);
                                  }
                                  catch { }
                              }
                              // Packet n lands at offset (n - 1) * 50; packet 3 fills bytes 100 to
                              // 149. Packet numbers must run from 1 to Length / 50 (1 to 4 for a
                              // 200-byte buffer), or CopyTo throws for an index outside the array.
                              by_data2.CopyTo(by_FIFODATA, ((S_FIFOData.Packetnumber) - 1)*50);
                          }

                          // Rows 1 to 99 are blanked before drawing; row 100 is left to the
                          // drawing loop, which the mode 2 branches blank explicitly.
                          string[] item_array1 = { "", "", "", "", "", "", "", "", "" };
                              for (int j = 1; j < 100; j++)
                              {
                                  FIFODataGrid.Rows[j].SetValues(item_array1);
                              }


                            # region  Modified Code
                          // The stride is Length / 100, the bytes per frame. The bound removes
                          // (mode - 1) frames: for an 800-byte buffer, mode 1 stops before 800 and
                          // draws 100 frames, mode 2 stops before 792 and draws 99, and mode 0
                          // runs to 808, so i also reaches 800, which the mode 0 branches skip.
                          for (int i = 0; i < by_FIFODATA.Length - ((mode-1)*(by_FIFODATA.Length/100)); i += (by_FIFODATA.Length / 100))
                          {
                              // Branches are chosen by the axis code of the last sample processed;
                              // with no samples in the ring buffer the code and buffer left from
                              // the previous pass are used.
                              if (current_axis == 6)
                              {
                                  // Mode 1 draws every frame: frame k goes to row k with its
                                  // number formatted as two digits (100 shows as "100").
                                  if (mode == 1)
                                  {
                                      item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                      item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                      item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                      item_ary[3] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 2])));
                                      item_ary[4] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 3])));
                                      item_ary[5] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 4])));
                                      item_ary[6] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 5])));
                                      item_ary[7] = "";
                                      item_ary[8] = "";
                                      // Row index is i / stride + 1; with stride 6, i = 594 gives
                                      // row 100, so the grid needs at least 101 rows counting the
                                      // header row 0.
                                      FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                  }
                                  // Mode 2 draws 99 frames, into rows 1 to 99.
                                  if (mode == 2)
                                  {
                                      item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                      item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                      item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                      item_ary[3] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 2])));
                                      item_ary[4] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 3])));
                                      item_ary[5] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 4])));
                                      item_ary[6] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 5])));
                                      item_ary[7] = "";
                                      item_ary[8] = "";
                                      FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                      // After frame 99 the unused row 100 is blanked, since the
                                      // clearing loop above stops at row 99.
                                      if (i / (by_FIFODATA.Length / 100) + 1==99)
                                      {
                                          item_ary[0] = "";
                                          item_ary[1] = "";
                                          item_ary[2] = "";
                                          item_ary[3] = "";
                                          item_ary[4] = "";
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[100].SetValues(item_ary);
                                      }
                                  }
                                  // Mode 0 shows only the first frame in row 1; every later
                                  // position up to row 100 is blanked.
                                  if (mode == 0)
                                  {
                                      if (i == 0)
                                      {
                                          item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                          item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                          item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                          item_ary[3] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 2])));
                                          item_ary[4] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 3])));
                                          item_ary[5] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 4])));
                                          item_ary[6] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 5])));
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[1].SetValues(item_ary);
                                      }
                                      else if (i != by_FIFODATA.Length)
                                      {
                                          item_ary[0] = "";
                                          item_ary[1] = "";
                                          item_ary[2] = "";
                                          item_ary[3] = "";
                                          item_ary[4] = "";
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                      }
                                  }
                              }
                              else if ((current_axis == 5) || (current_axis == 4) || (current_axis == 3))
                              {
                                  // Single axis plus interrupts: four bytes per frame fill columns
                                  // 1 to 4; the remaining columns are cleared so a wider earlier
                                  // layout does not linger in the reused row buffer.
                                  if (mode == 1)
                                  {
                                      item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                      item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                      item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                      item_ary[3] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 2])));
                                      item_ary[4] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 3])));
                                      item_ary[5] = "";
                                      item_ary[6] = "";
                                      item_ary[7] = "";
                                      item_ary[8] = "";
                                      FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                  }
                                  // Same 99-frame layout as mode 2 above, with four data columns.
                                  if (mode == 2)
                                  {
                                      item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                      item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                      item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                      item_ary[3] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 2])));
                                      item_ary[4] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 3])));
                                      item_ary[5] = "";
                                      item_ary[6] = "";
                                      item_ary[7] = "";
                                      item_ary[8] = "";
                                      FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                      if (i / (by_FIFODATA.Length / 100) + 1 == 99)
                                      {
                                          item_ary[0] = "";
                                          item_ary[1] = "";
                                          item_ary[2] = "";
                                          item_ary[3] = "";
                                          item_ary[4] = "";
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[100].SetValues(item_ary);
                                      }
                                  }
                                  // Mode 0 again shows only the first frame and blanks rows 2 to
                                  // 100.
                                  if (mode == 0)
                                  {
                                      if (i == 0)
                                      {
                                          item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                          item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                          item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                          item_ary[3] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 2])));
                                          item_ary[4] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 3])));
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[1].SetValues(item_ary);
                                      }
                                      else if (i != by_FIFODATA.Length)
                                      {
                                          item_ary[0] = "";
                                          item_ary[1] = "";
                                          item_ary[2] = "";
                                          item_ary[3] = "";
                                          item_ary[4] = "";
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                      }
                                  }
                              }
                              else if ((current_axis == 0) || (current_axis == 1) || (current_axis == 2))
                              {
                                  // Single axis: two bytes per frame, LSB then MSB in columns 1
                                  // and 2.
                                  if (mode == 1)
                                  {
                                      item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                      item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                      item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                      item_ary[3] = "";
                                      item_ary[4] = "";
                                      item_ary[5] = "";
                                      item_ary[6] = "";
                                      item_ary[7] = "";
                                      item_ary[8] = "";
                                      FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                  }
                                  // Mode 2 with two-byte frames: stride 2 in a 200-byte buffer, so
                                  // i stops at 196 and frame 99 is the last drawn.
                                  if (mode == 2)
                                  {
                                      item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                      item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                      item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                      item_ary[3] = "";
                                      item_ary[4] = "";
                                      item_ary[5] = "";
                                      item_ary[6] = "";
                                      item_ary[7] = "";
                                      item_ary[8] = "";
                                      FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                      if (i / (by_FIFODATA.Length / 100) + 1 == 99)
                                      {
                                          item_ary[0] = "";
                                          item_ary[1] = "";
                                          item_ary[2] = "";
                                          item_ary[3] = "";
                                          item_ary[4] = "";
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[100].SetValues(item_ary);
                                      }
                                  }
                                  // Mode 0 shows only the first two-byte frame.
                                  if (mode == 0)
                                  {
                                      if (i == 0)
                                      {
                                          item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                          item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                          item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                          item_ary[3] = "";
                                          item_ary[4] = "";
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[1].SetValues(item_ary);
                                      }
                                      else if (i != by_FIFODATA.Length)
                                      {
                                          item_ary[0] = "";
                                          item_ary[1] = "";
                                          item_ary[2] = "";
                                          item_ary[3] = "";
                                          item_ary[4] = "";
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                      }
                                  }
                              }
                              else if (current_axis == 7)
                              {
                                  // Code 7: eight bytes per frame fill all eight data columns. An
                                  // unknown code also gets an 800-byte buffer but matches none of
                                  // these branches, so its rows stay blank.
                                  if (mode == 1)
                                  {
                                      item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                      item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                      item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                      item_ary[3] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 2])));
                                      item_ary[4] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 3])));
                                      item_ary[5] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 4])));
                                      item_ary[6] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 5])));
                                      item_ary[7] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 6])));
                                      item_ary[8] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 7])));
                                      FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                  }
                                  // Same 99-frame rule for the eight-byte layout.
                                  if (mode == 2)
                                  {
                                      item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                      item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                      item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                      item_ary[3] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 2])));
                                      item_ary[4] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 3])));
                                      item_ary[5] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 4])));
                                      item_ary[6] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 5])));
                                      item_ary[7] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 6])));
                                      item_ary[8] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 7])));
                                      FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                      if (i / (by_FIFODATA.Length / 100) + 1 == 99)
                                      {
                                          item_ary[0] = "";
                                          item_ary[1] = "";
                                          item_ary[2] = "";
                                          item_ary[3] = "";
                                          item_ary[4] = "";
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[100].SetValues(item_ary);
                                      }
                                  }
                                  // Mode 0 shows only the first eight-byte frame.
                                  if (mode == 0)
                                  {
                                      if (i == 0)
                                      {
                                          item_ary[0] = String.Format("{0:d2}", (i / (by_FIFODATA.Length / 100) + 1));
                                          item_ary[1] = String.Format("{0:X2}", ((by_FIFODATA[(i)])));
                                          item_ary[2] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 1])));
                                          item_ary[3] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 2])));
                                          item_ary[4] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 3])));
                                          item_ary[5] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 4])));
                                          item_ary[6] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 5])));
                                          item_ary[7] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 6])));
                                          item_ary[8] = String.Format("{0:X2}", ((by_FIFODATA[(i) + 7])));
                                          FIFODataGrid.Rows[1].SetValues(item_ary);
                                      }
                                      else if (i != by_FIFODATA.Length)
                                      {
                                          item_ary[0] = "";
                                          item_ary[1] = "";
                                          item_ary[2] = "";
                                          item_ary[3] = "";
                                          item_ary[4] = "";
                                          item_ary[5] = "";
                                          item_ary[6] = "";
                                          item_ary[7] = "";
                                          item_ary[8] = "";
                                          FIFODataGrid.Rows[i / (by_FIFODATA.Length / 100) + 1].SetValues(item_ary);
                                      }
                                  }
                              }
                          }
                          #endregion

                          by_FIFODATA.Initialize();
                          // Clearing both request flags stops the next passes from redrawing until
                          // another click and another data-ready signal.
                          CBMG160.V_FIFOdataReady = false;
                          V_Sen1Update = false;
                          // Lets the loop resume querying the FIFO mode on its next pass.
                          scenario1_get = false;
                          // Streaming is switched off after every read, whatever the interface,
                          // while the click handler switches it on only for E_COM.
                          objprotocol.SetDataStreamingStatus(false);
                          // The button is enabled again through Invoke when the control is
                          // owned by another thread.
                          if (this.btnFIFORead.InvokeRequired)
                          {
                              ((CMemoryMap_BMG160)this).btnFIFORead.Invoke(new MethodInvoker(
                                  () =>
                                  {
                                      this.btnFIFORead.Enabled = true;
                                  }
                                  ));
                          }
                          else
                          {
                              this.btnFIFORead.Enabled = true;
                          }
                          }));
                      }
                  }
              }
          }
        }

        /// <summary>
        /// Stops the reader loop when the form closes and sets the protocol's streaming length back
        /// to BMP085.
        /// </summary>
        private void CMemoryMap_BMG160_FormClosing(object sender, FormClosingEventArgs e)
        {
                // The flag is cleared before Abort, so even a thread that keeps running leaves its
                // loop at the next check.
                if(bl_isReading_required)
            {
                bl_isReading_required = false;
                // Aborts the thread held in Readthread; it may be waiting in Sleep, on a lock or
                // inside Invoke at that moment.
                Readthread.Abort();
            }
            // Runs on every close, even when no reader was active.
            objprotocol.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMP085);

        }
        #region expertmode_check_shutuldownchecks

        /// <summary>
        /// Writes the latch status checkbox into the cached INT_RST_Latch register value and shows
        /// the new register byte.
        /// </summary>
        private void chkLatchStatus_CheckedChanged(object sender, EventArgs e)
        {
            byte u8Latchstatus;
            // Checked maps to 1 and unchecked to 0 for the latch parameter.
            if (chkLatchStatus.Checked) u8Latchstatus = 1;
            else u8Latchstatus = 0;
            // SetParamValue returns the whole register value with only the latch field replaced;
            // the result is stored back so later edits start from it.
            cREGVal_BMG160.INT_RST_Latch = cRegisterVariable_BMG160.SetParamValue(cREGVal_BMG160.INT_RST_Latch,
                                                                           cRegisterVariable_BMG160.P_LatchStatus,
                                                                           u8Latchstatus);
            // The register's numeric field shows the updated byte.
            n21h.Value = cREGVal_BMG160.INT_RST_Latch;
        }
        #endregion



        /// <summary>
        /// Puts text back into the register field when the user leaves it with the text cleared.
        /// </summary>
        private void n0Fh_Leave(object sender, EventArgs e)
        {
            // Value is read before the text check, so the restored text is the control's current
            // Value; the decimal-to-byte cast throws for values outside 0 to 255.
            byte val =(byte) n0Fh.Value;
            // Only an empty text is restored; any other text is left for the control to handle.
            if (n0Fh.Text == "")
            {
                n0Fh.Text = val.ToString();
            }
        }

    }

}
