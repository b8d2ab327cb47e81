/*
 * Drives an accelerometer on a connected board by building ASCII command strings, encoding them
 * and handing them to ProtocolHandler for transmission. Each command is the sensor name, a command
 * portion, optional hex or decimal arguments and a closing ")\r\n"; board-level VDD and VDDIO
 * commands omit the sensor name. Setter methods send once and return only whether the transmit
 * call succeeded. Read methods set a pending flag in a shared per-command status struct, then
 * sleep and poll until that flag is cleared outside this method or a counter trips the timeout. On
 * success they copy the result from fields of this class, and every read resets its flags before
 * returning so the next call starts idle.
 */
#region USING DIRECTIVES
using System;
using System.Text;
using System.Threading;
#endregion

namespace DevelopmentDesktop
{    
   #region Real Class BMA220
    public partial class CBMA220 : CSensor
   {                
      #region BMA220 BMA220.cs related functions

      /// <summary>
      /// Times out after about 400 ms with at most one resend. The first 200 ms sleep takes the
      /// counter to 1, which is not above 1, so the command is sent again if still pending. The
      /// second sleep takes it to 2, which sets the timeout.
      /// </summary>
      public ts_OpmodeResponse BMA120ReadOpmode()
      {
         // Starts as a failed read; b_readstatus becomes true only when the reply arrived and
         // BMA120Opmode holds a known value.
         ts_OpmodeResponse sOpmodeResponse = default(ts_OpmodeResponse);
         sOpmodeResponse.b_readstatus = false;
         String strCommand = V_strSensorName + ts_Opmode.CommandPortion;
         Byte[] aCommand = encoding.GetBytes(strCommand);
         s_Opmode.b_CommandSent = true;
         s_Opmode.b_TimeOut = false;
         s_Opmode.V_TimeOutCounter_byte = 0;
         if (ProtocolHandler.M_TransmitCommandToBoard(aCommand))
         {
            // Nothing in this loop clears b_CommandSent, so it ends early only when that flag is
            // cleared outside this method.
            while (!s_Opmode.b_TimeOut && s_Opmode.b_CommandSent)
            {
               Thread.Sleep(200);
               s_Opmode.V_TimeOutCounter_byte++;
               if (s_Opmode.V_TimeOutCounter_byte > 1)
               {
                  s_Opmode.V_TimeOutCounter_byte = 0;
                  s_Opmode.b_TimeOut = true;
               }
               else if (s_Opmode.b_CommandSent)
               {
                  //resend the command once if no answer has arrived yet
                  ProtocolHandler.M_TransmitCommandToBoard(aCommand);
               }
            }
            if (!s_Opmode.b_CommandSent)
            {
               // Maps the stored mode code: 0 is NORMAL, 1 is SLEEP and 2 is SUSPEND. Any other
               // value leaves the read marked as failed even though a reply came.
               switch (BMA120Opmode)
               {
                  case 0:
                     sOpmodeResponse.BMA120SelectedOpmode = te_BMA120Modes.NORMAL;
                     sOpmodeResponse.b_readstatus = true;
                     break;
                  case 1:
                     sOpmodeResponse.BMA120SelectedOpmode = te_BMA120Modes.SLEEP;
                     sOpmodeResponse.b_readstatus = true;
                     break;
                  case 2:
                     sOpmodeResponse.BMA120SelectedOpmode = te_BMA120Modes.SUSPEND;
                     sOpmodeResponse.b_readstatus = true;
                     break;
                  default:
                     sOpmodeResponse.b_readstatus = false;
                     break;
               }
            }
         }
         // Clears the shared flags on every path, including a failed transmit, so a later read of
         // this command does not start in a pending or timed-out state.
         s_Opmode.b_TimeOut = false;
         s_Opmode.b_CommandSent = false;
         s_Opmode.V_TimeOutCounter_byte = 0;
         return sOpmodeResponse;
      }

      public Boolean BMA120_SetSleepDur(te_BMA120SleepDur e_SleepDur_sxr)
      {
         String strCommand = V_strSensorName + ts_BMA120SetSleepDur;
         // {0:X} writes the enum value as hex without padding, so a value of 10 becomes "A)\r\n".
         strCommand += String.Format("{0:X})\r\n", (Byte)e_SleepDur_sxr);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         return ProtocolHandler.M_TransmitCommandToBoard(aCommand);
      }

      public Boolean BMA120_SetMode(te_BMA120Modes e_Mode_sxr)
      {
         String strCommand = V_strSensorName + ts_BMA120SetMode;
         strCommand += String.Format("{0:X})\r\n", (Byte)e_Mode_sxr);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         return ProtocolHandler.M_TransmitCommandToBoard(aCommand);
      }

      public Boolean BMA120_SetRange(te_BMA120Range e_Range_sxr)
      {
         String strCommand = V_strSensorName + ts_BMA120SetRange;
         strCommand += String.Format("{0:X})\r\n", (Byte)e_Range_sxr);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         return ProtocolHandler.M_TransmitCommandToBoard(aCommand);
      }

      public Boolean BMA120_SetSCFilter(te_BMA120FilterConfig e_SCFilter_sxr)
      {
         String strCommand = V_strSensorName + ts_BMA120SetSCFilterConfig;
         // Unlike the other setters, this one formats the value as decimal, so a value of 10 is
         // sent as "10" rather than "A".
         strCommand += String.Format("{0:D})\r\n", (Byte)e_SCFilter_sxr);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         return ProtocolHandler.M_TransmitCommandToBoard(aCommand);
      }

      public Boolean BMA120_SetLatchDur(te_BMA120LatchDur eLatchDur)
      {
         String strCommand = V_strSensorName + ts_BMA120SetLatchDur;
         strCommand += String.Format("{0:X})\r\n", (Byte)eLatchDur);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         return ProtocolHandler.M_TransmitCommandToBoard(aCommand);
      }

      public Boolean BMA120_ResetInterrupt()
      {
         String strCommand = V_strSensorName + ts_BMA120SetResetInterrupt;
         Byte[] aCommand = encoding.GetBytes(strCommand);
         return ProtocolHandler.M_TransmitCommandToBoard(aCommand);
      }

      public Boolean BMA120SelfTest(te_BMA120Selftest e_selftest_sxr)
      {
         String strCommand = V_strSensorName + ts_BMA120SetSelfTest + String.Format("{0:X})\r\n", (Byte)e_selftest_sxr);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         return ProtocolHandler.M_TransmitCommandToBoard(aCommand);
      }

      public Boolean BMA120ResetSensor()
      {
         String strCommand = V_strSensorName + ts_BMA120SetResetSensor;
         Byte[] aCommand = encoding.GetBytes(strCommand);
         return ProtocolHandler.M_TransmitCommandToBoard(aCommand);
      }

      /// <summary>
      /// Reads 26 bytes in two requests: 11 bytes at offsets 0–10 from the first and 15 bytes at
      /// offsets 11–25 from the second. The second request is sent only after the first one
      /// answers, so a failure anywhere marks the whole read as failed while keeping any bytes
      /// already copied.
      /// </summary>
      public ts_BMA120ImageRegister BMA120_ReadImage()
      {
         ts_BMA120ImageRegister sImage = default(ts_BMA120ImageRegister);
         sImage.b_readstatus = true;
         sImage.A_ImageRegister_U8R = new Byte[26];
         // Fresh buffers are allocated before sending, so bytes from an earlier read cannot be
         // copied into this result.
         A_BMA120Image1 = new Byte[11];
         A_BMA120Image2 = new Byte[15];

         Byte[] aCommandImage1 = encoding.GetBytes(V_strSensorName + ts_BMA120GetImage1.CommandPortion);
         Byte[] aCommandImage2 = encoding.GetBytes(V_strSensorName + ts_BMA120GetImage2.CommandPortion);

         S_BMA120GetImage1.b_TimeOut = false;
         S_BMA120GetImage1.b_CommandSent = true;
         S_BMA120GetImage1.V_TimeOutCounter_byte = 0;
         S_BMA120GetImage2.b_TimeOut = false;
         S_BMA120GetImage2.V_TimeOutCounter_byte = 0;
         S_BMA120GetImage2.b_CommandSent = true;

         if (ProtocolHandler.M_TransmitCommandToBoard(aCommandImage1))
         {
            // Waits up to six 100 ms sleeps, about 600 ms, because the counter must exceed 5.
            // Unlike the opmode and register reads, this loop never resends.
            while (!S_BMA120GetImage1.b_TimeOut && S_BMA120GetImage1.b_CommandSent)
            {
               Thread.Sleep(100);
               S_BMA120GetImage1.V_TimeOutCounter_byte++;
               if (S_BMA120GetImage1.V_TimeOutCounter_byte > 5)
               {
                  S_BMA120GetImage1.V_TimeOutCounter_byte = 0;
                  S_BMA120GetImage1.b_TimeOut = true;
               }
            }
            if (!S_BMA120GetImage1.b_CommandSent)
            {
               for (int iIndex = 0; iIndex < 11; iIndex++)
               {
                  sImage.A_ImageRegister_U8R[iIndex] = A_BMA120Image1[iIndex];
               }
               // A 100 ms pause separates the reply to the first request from the second request.
               Thread.Sleep(100);
               if (ProtocolHandler.M_TransmitCommandToBoard(aCommandImage2))
               {
                  while (!S_BMA120GetImage2.b_TimeOut && S_BMA120GetImage2.b_CommandSent)
                  {
                     Thread.Sleep(100);
                     S_BMA120GetImage2.V_TimeOutCounter_byte++;
                     if (S_BMA120GetImage2.V_TimeOutCounter_byte > 5)
                     {
                        S_BMA120GetImage2.V_TimeOutCounter_byte = 0;
                        S_BMA120GetImage2.b_TimeOut = true;
                     }
                  }
                  if (!S_BMA120GetImage2.b_CommandSent)
                  {
                     for (int iIndex = 0; iIndex < 15; iIndex++)
                     {
                        sImage.A_ImageRegister_U8R[iIndex + 11] = A_BMA120Image2[iIndex];
                     }
                  }
                  else
                  {
                     sImage.b_readstatus = false;
                  }
               }
               else
               {
                  sImage.b_readstatus = false;
               }
            }
            else
            {
               sImage.b_readstatus = false;
            }
         }
         else
         {
            sImage.b_readstatus = false;
         }

         S_BMA120GetImage1.b_TimeOut = false;
         S_BMA120GetImage1.V_TimeOutCounter_byte = 0;
         S_BMA120GetImage1.b_CommandSent = false;
         S_BMA120GetImage2.b_TimeOut = false;
         S_BMA120GetImage2.V_TimeOutCounter_byte = 0;
         S_BMA120GetImage2.b_CommandSent = false;
         return sImage;
      }

      /// <summary>
      /// Sends two slices of the array: six bytes from indices 5–10, then eleven from indices
      /// 13–23. Each byte is written as two hex digits, so 0x0A becomes "0A". The array must have
      /// at least 24 elements, and indices 0–4, 11–12 and 24 onward are not sent.
      /// </summary>
      public Boolean BMA120_WriteImage(Byte[] A_ImageRegister_u8r)
      {
         Boolean bStatus = true;
         String strCommandImage1 = V_strSensorName + ts_BMA120SetImage1;
         for (int iIndex = 0; iIndex < 6; iIndex++)
         {
            strCommandImage1 += String.Format("{0:X2}", A_ImageRegister_u8r[iIndex + 5]);
         }
         strCommandImage1 += ")\r\n";
         if (ProtocolHandler.M_TransmitCommandToBoard(encoding.GetBytes(strCommandImage1)))
         {
            // The second write is sent only if the first transmit succeeded, 50 ms later; bStatus
            // reports failure of either write.
            Thread.Sleep(50);
            String strCommandImage2 = V_strSensorName + ts_BMA120SetImage2;
            for (int iIndex = 0; iIndex < 11; iIndex++)
            {
               strCommandImage2 += String.Format("{0:X2}", A_ImageRegister_u8r[iIndex + 13]);
            }
            strCommandImage2 += ")\r\n";
            if (!ProtocolHandler.M_TransmitCommandToBoard(encoding.GetBytes(strCommandImage2)))
            {
               bStatus = false;
            }
         }
         else
         {
            bStatus = false;
         }
         return bStatus;
      }

      public Boolean BMA120_WriteRegister(Byte v_RegAddress_u8r, Byte v_RegData_u8r)
      {
         String strCommand = V_strSensorName + ts_BMA120WriteRegister;
         // Both values are padded to two hex digits; address 0x14 with data 0x07 produces
         // "14,07)\r\n".
         strCommand += String.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         return ProtocolHandler.M_TransmitCommandToBoard(aCommand);
      }

      public Boolean BMA120_startReadingData(UInt32 v_Samplingtime_u16r)
      {
         String strCommand = V_strSensorName + ts_BMA120GetACCXYZ.CommandPortion;
         // Sends -1 and the sampling time in decimal; a time of 10 gives "-1,10)\r\n". The call
         // does not wait for data.
         strCommand += String.Format("{0:D},{1:D})\r\n", -1, v_Samplingtime_u16r);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         Boolean bStatus = ProtocolHandler.M_TransmitCommandToBoard(aCommand);
         // The connection flags and the streaming pending flag are set whether or not the transmit
         // succeeded.
         CProtocol.b_ConnStatusTogglingFlag = true;
         CProtocol.b_ConnectedStatus = true;
         S_BMA120GetACCXYZ.b_CommandSent = true;
         return bStatus;
      }

      /// <summary>
      /// Uses the same retry and timeout pattern as BMA120ReadOpmode: about 400 ms with at most one
      /// resend. The returned address comes from the BMA120RegisterAddress field, not from the
      /// argument.
      /// </summary>
      public ts_ReadBytewithStatus BMA120_ReadRegister(Byte v_RegAddress_u8r)
      {
         ts_ReadBytewithStatus sRegister = default(ts_ReadBytewithStatus);
         String strCommand = V_strSensorName + ts_BMA120GetRegister.CommandPortion;
         strCommand += String.Format("{0:X2})\r\n", v_RegAddress_u8r);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         S_BMA120Register.b_CommandSent = true;
         S_BMA120Register.V_TimeOutCounter_byte = 0;
         S_BMA120Register.b_TimeOut = false;
         if (ProtocolHandler.M_TransmitCommandToBoard(aCommand))
         {
            while (!S_BMA120Register.b_TimeOut && S_BMA120Register.b_CommandSent)
            {
               Thread.Sleep(200);
               S_BMA120Register.V_TimeOutCounter_byte++;
               if (S_BMA120Register.V_TimeOutCounter_byte > 1)
               {
                  S_BMA120Register.V_TimeOutCounter_byte = 0;
                  S_BMA120Register.b_TimeOut = true;
               }
               else if (S_BMA120Register.b_CommandSent)
               {
                  ProtocolHandler.M_TransmitCommandToBoard(aCommand);
               }
            }
            if (!S_BMA120Register.b_CommandSent)
            {
               sRegister.v_RegAddress_u8r = BMA120RegisterAddress;
               sRegister.v_RegData_u8r = BMA120RegData;
               sRegister.b_ReadStatus = true;
            }
            else
            {
               sRegister.b_ReadStatus = false;
            }
         }
         else
         {
            sRegister.b_ReadStatus = false;
         }
         S_BMA120Register.b_TimeOut = false;
         S_BMA120Register.V_TimeOutCounter_byte = 0;
         S_BMA120Register.b_CommandSent = false;
         return sRegister;
      }

      public Boolean BMA120_StopReadingData()
      {
         String strCommand = V_strSensorName + ts_BMA120GetACCXYZ.CommandPortion;
         // Reuses the streaming command with "0,0" arguments, which BMA120_startReadingData does
         // not use since it always sends -1.
         strCommand += "0,0)\r\n";
         Byte[] aCommand = encoding.GetBytes(strCommand);
         Boolean bStatus = ProtocolHandler.M_TransmitCommandToBoard(aCommand);
         // Clears the streaming pending flag even if the transmit failed.
         S_BMA120GetACCXYZ.b_CommandSent = false;
         return bStatus;
      }

      public Boolean BMA120SensorInterface(te_BMA120Interface e_BMA120Interface)
      {
         String strCommand = V_strSensorName + ts_BMA120SetInterface;
         // {0} formats the enum through its ToString, so a defined member is sent by name rather
         // than by number.
         strCommand += String.Format("{0})\r\n", e_BMA120Interface);
         Byte[] aCommand = encoding.GetBytes(strCommand);
         Boolean bStatus = ProtocolHandler.M_TransmitCommandToBoard(aCommand);
         // Switches the expected streaming data length to BMA120_DIGITAL regardless of the
         // interface chosen or the transmit result.
         ProtocolHandler.SetStreamingDataLen(CProtocol.te_StreamingDataLength.BMA120_DIGITAL);
         return bStatus;
      }

      public Boolean BMA120_SetTapSensingInterrupt(Boolean bTapSensingEnabled)
      {
         // Enabling sends 7 and disabling sends 0; in hex both are one digit.
         Byte byEnable = bTapSensingEnabled ? (Byte)7 : (Byte)0;
         String strCommand = V_strSensorName + ts_BMA120SetTapSensingInterrupt;
         strCommand += String.Format("{0:X})\r\n", byEnable);
         return ProtocolHandler.M_TransmitCommandToBoard(ConvertStringToByteArray(strCommand));
      }

      public Boolean BMA120_SetSlopeInterrupt(Boolean bSlopeInterruptEnabled)
      {
         Byte byEnable = bSlopeInterruptEnabled ? (Byte)7 : (Byte)0;
         String strCommand = V_strSensorName + ts_BMA120SetSlopeInterrupt;
         strCommand += String.Format("{0:X})\r\n", byEnable);
         return ProtocolHandler.M_TransmitCommandToBoard(ConvertStringToByteArray(strCommand));
      }

      public Boolean BMA120_SetOrientInterrupt(Boolean bOrientInterruptEnabled)
      {
         // The orientation and low-g interrupts send 1 when enabled, while tap, slope and high-g
         // send 7.
         Byte byEnable = bOrientInterruptEnabled ? (Byte)1 : (Byte)0;
         String strCommand = V_strSensorName + ts_BMA120SetOrientInterrupt;
         strCommand += String.Format("{0:X})\r\n", byEnable);
         return ProtocolHandler.M_TransmitCommandToBoard(ConvertStringToByteArray(strCommand));
      }

      public Boolean BMA120_SetLowGInterrupt(Boolean bLowGInterruptEnabled)
      {
         Byte byEnable = bLowGInterruptEnabled ? (Byte)1 : (Byte)0;
         String strCommand = V_strSensorName + ts_BMA120SetLowGInterrupt;
         strCommand += String.Format("{0:X})\r\n", byEnable);
         return ProtocolHandler.M_TransmitCommandToBoard(ConvertStringToByteArray(strCommand));
      }

      public Boolean BMA120_SetHighGInterrupt(Boolean bHighGInterruptEnabled)
      {
         Byte byEnable = bHighGInterruptEnabled ? (Byte)7 : (Byte)0;
         String strCommand = V_strSensorName + ts_BMA120SetHighGInterrupt;
         strCommand += String.Format("{0:X})\r\n", byEnable);
         return ProtocolHandler.M_TransmitCommandToBoard(ConvertStringToByteArray(strCommand));
      }

      #endregion

      #region Data acquisition

      /// <summary>
      /// Sends the stop command five times, 1 ms apart. The return value reflects only the fifth
      /// attempt, so earlier failures are ignored when the last one succeeds.
      /// </summary>
      public Boolean M_StopDataAcquisition()
      {
         Boolean bStatus = true;
         for (int iRetry = 0; iRetry < 5; iRetry++)
         {
            bStatus = BMA120_StopReadingData();
            Thread.Sleep(1);
         }
         return bStatus;
      }

      public Boolean GetDataStreamingStatus()
      {
         return st_bDataStreamingStatus;
      }

      #endregion

      #region Constant Streaming with 4 timeperdiv

      /// <summary>
      /// These three accessors take the BMA120HigherTimePerDivProtect lock so the count and sample
      /// are read or cleared under the same lock used with that object.
      /// </summary>
      private Int32 BMA120_HigherTimePerDiv_GetCount()
      {
         lock (BMA120HigherTimePerDivProtect)
         {
            return BMA120CountUsedForHigherTimePerDiv;
         }
      }

      private void BMA120_HigherTimePerDiv_ClearCount()
      {
         lock (BMA120HigherTimePerDivProtect)
         {
            BMA120CountUsedForHigherTimePerDiv = 0;
         }
      }

      private ts_BMA120SampleMinMax_HigherTimePerDiv BMA120_HigherTimePerDiv_GetOneSample()
      {
         lock (BMA120HigherTimePerDivProtect)
         {
            return s_BMA120SampleForHigherTimePerDiv;
         }
      }

      #endregion

      #region Set/Get Calmanual

      public Boolean BMA120_SetCalManual(Byte byCalManualEnabled)
      {
         String strCommand = V_strSensorName + ts_BMA120SetCalManual;
         strCommand += String.Format("{0:X})\r\n", byCalManualEnabled);
         return ProtocolHandler.M_TransmitCommandToBoard(ConvertStringToByteArray(strCommand));
      }

      /// <summary>
      /// Follows the same about-400 ms, one-resend pattern as the register read, using the
      /// g_-prefixed status fields.
      /// </summary>
      public ts_BMA120GetCalManualResponse BMA120_GetCalManual()
      {
         ts_BMA120GetCalManualResponse sCalManual = default(ts_BMA120GetCalManualResponse);
         String strCommand = V_strSensorName + ts_BMA120GetCalManual.g_stCommandPortion;
         Byte[] aCommand = encoding.GetBytes(strCommand);
         s_BMA120GetCalManual.g_bCommandSent = true;
         s_BMA120GetCalManual.g_byTimeOutCounter = 0;
         s_BMA120GetCalManual.g_bTimeOut = false;
         if (ProtocolHandler.M_TransmitCommandToBoard(aCommand))
         {
            while (!s_BMA120GetCalManual.g_bTimeOut && s_BMA120GetCalManual.g_bCommandSent)
            {
               Thread.Sleep(200);
               s_BMA120GetCalManual.g_byTimeOutCounter++;
               if (s_BMA120GetCalManual.g_byTimeOutCounter > 1)
               {
                  s_BMA120GetCalManual.g_byTimeOutCounter = 0;
                  s_BMA120GetCalManual.g_bTimeOut = true;
               }
               else if (s_BMA120GetCalManual.g_bCommandSent)
               {
                  ProtocolHandler.M_TransmitCommandToBoard(aCommand);
               }
            }
            if (!s_BMA120GetCalManual.g_bCommandSent)
            {
               sCalManual.g_byCalManualValue = BMA120CalManualValue;
               sCalManual.g_bReadStatus = true;
            }
            else
            {
               sCalManual.g_bReadStatus = false;
            }
         }
         else
         {
            sCalManual.g_bReadStatus = false;
         }
         s_BMA120GetCalManual.g_bTimeOut = false;
         s_BMA120GetCalManual.g_byTimeOutCounter = 0;
         s_BMA120GetCalManual.g_bCommandSent = false;
         return sCalManual;
      }

      #endregion

      #region VDD and VDDIO

      /// <summary>
      /// Reads VDD and then VDDIO from the board without a sensor-name prefix. Each reply is waited
      /// for for about 600 ms with no resend. VDDIO is requested only after VDD succeeds, so a VDD
      /// failure returns a failed result with VDDIO fields left at their defaults.
      /// </summary>
      public override CSensor.ts_VddVddIO M_GetVDDVDDIO()
      {
         CSensor.ts_VddVddIO sVddVddIO = default(CSensor.ts_VddVddIO);
         Byte[] aCommand = ConvertStringToByteArray(ts_BoardGetVDD.CommandPortion);
         s_BoardGetVDD.b_TimeOut = false;
         s_BoardGetVDD.b_CommandSent = true;
         s_BoardGetVDD.V_TimeOutCounter_byte = 0;
         // The transmit result is ignored here; a failed send simply runs into the timeout.
         ProtocolHandler.M_TransmitCommandToBoard(aCommand);
         while (!s_BoardGetVDD.b_TimeOut && s_BoardGetVDD.b_CommandSent)
         {
            Thread.Sleep(100);
            s_BoardGetVDD.V_TimeOutCounter_byte++;
            if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
            {
               s_BoardGetVDD.V_TimeOutCounter_byte = 0;
               s_BoardGetVDD.b_TimeOut = true;
            }
         }
         if (!s_BoardGetVDD.b_CommandSent)
         {
            sVddVddIO.g_bReadStatus = true;
            sVddVddIO.g_usVdd = V_Vdd_short;
            sVddVddIO.g_byVddState = V_VddState_byte;
         }
         else
         {
            sVddVddIO.g_bReadStatus = false;
         }
         s_BoardGetVDD.b_TimeOut = false;
         s_BoardGetVDD.V_TimeOutCounter_byte = 0;
         s_BoardGetVDD.b_CommandSent = false;

         if (sVddVddIO.g_bReadStatus)
         {
            // A 10 ms pause separates the VDD reply from the VDDIO request.
            Thread.Sleep(10);
            aCommand = ConvertStringToByteArray(ts_BoardGetVDDIO.CommandPortion);
            s_BoardGetVDDIO.b_TimeOut = false;
            s_BoardGetVDDIO.b_CommandSent = true;
            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
            ProtocolHandler.M_TransmitCommandToBoard(aCommand);
            while (!s_BoardGetVDDIO.b_TimeOut && s_BoardGetVDDIO.b_CommandSent)
            {
               Thread.Sleep(100);
               s_BoardGetVDDIO.V_TimeOutCounter_byte++;
               if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
               {
                  s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                  s_BoardGetVDDIO.b_TimeOut = true;
               }
            }
            if (!s_BoardGetVDDIO.b_CommandSent)
            {
               // g_bReadStatus is overwritten by the VDDIO outcome, so the final status is true
               // only when both reads answered.
               sVddVddIO.g_bReadStatus = true;
               sVddVddIO.g_usVddIO = V_VddIO_short;
               sVddVddIO.g_byVddIOState = V_VddIOState_byte;
            }
            else
            {
               sVddVddIO.g_bReadStatus = false;
            }
            s_BoardGetVDDIO.b_TimeOut = false;
            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
            s_BoardGetVDDIO.b_CommandSent = false;
         }
         return sVddVddIO;
      }

      public override Boolean M_SetVDDVDDIO(CSensor.ts_VddVddIO s_TxVddVddIO)
      {
         String strCommand = ts_BoardSetVDD;
         // The voltage is left-padded with spaces to four characters, so 1800 stays "1800" and 33
         // becomes "  33". The state follows in decimal after a comma.
         strCommand += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
         strCommand += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
         Boolean bStatus = ProtocolHandler.M_TransmitCommandToBoard(ConvertStringToByteArray(strCommand));
         if (bStatus)
         {
            // VDDIO is sent only after a successful VDD transmit, with a 200 ms pause between
            // them. The return value is the status of the last command sent.
            Thread.Sleep(200);
            strCommand = ts_BoardSetVDDIO;
            strCommand += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
            strCommand += String.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
            bStatus = ProtocolHandler.M_TransmitCommandToBoard(ConvertStringToByteArray(strCommand));
         }
         return bStatus;
      }

      #endregion

   }
   #endregion Real Class BMA220
}
