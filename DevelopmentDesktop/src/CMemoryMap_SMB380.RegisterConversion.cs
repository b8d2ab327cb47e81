/*
 * Reads the sensor's two register images through the owning CSMB380 form, joins them into one
 * 35-byte array and decodes it into the fields below. Those fields hold raw bit fields, signed
 * offsets and accelerations, thresholds scaled to g, and display strings. MemoryMapDlgInit drives
 * the path: read, copy, load RegVariable, then ConvertRegData2Interpreted, which pulls each field
 * back out of RegVariable. Both RegVariable and Owner must be set before that call. The enable
 * helpers switch the EEPROM group of controls and the shadow checkbox on or off as a unit.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
  public partial class CMemoryMap_SMB380 : Form
  {
    #region Fields
    /// <summary>
    /// Register model the decoding reads from. It must be assigned before MemoryMapDlgInit, which
    /// calls into it without a null check.
    /// </summary>
    public CRegisterVariable_SMB380 RegVariable;

    /// <summary>
    /// Raw bit fields as GetParamValue returns them, before any scaling.
    /// </summary>
    private byte LGThreshold;
    private byte LGDuration;
    private byte LGHysteresis;
    private byte LGCounter;

    private byte HGThreshold;
    private byte HGDuration;
    private byte HGHysteresis;
    private byte HGCounter;

    private byte AnyMotionThreshold;
    private byte AnyMotionSamples;

    private byte GRange;
    private byte Bandwidth;
    private byte TempCompensation;

    private byte WakeUpDuration;
    private byte CustomerData1;
    private byte CustomerData2;

    /// <summary>
    /// Low bits of each offset, read from the gain register of the same axis and joined with the
    /// matching MSB byte below.
    /// </summary>
    private byte OffsetX_LSB;
    private byte OffsetY_LSB;
    private byte OffsetZ_LSB;
    private byte OffsetT_LSB;

    private byte OffsetX_MSB;
    private byte OffsetY_MSB;
    private byte OffsetZ_MSB;
    private byte OffsetT_MSB;

    /// <summary>
    /// Ten-bit offsets recentred by subtracting 512, so the joined range 0..1023 maps to -512..511.
    /// </summary>
    private short OffsetX;
    private short OffsetY;
    private short OffsetZ;
    private short OffsetT;

    private byte GainX;
    private byte GainY;
    private byte GainZ;
    private byte GainT;

    private byte CRC;

    private byte TrimOSC;
    private byte TrimVRef;
    private byte TrimVReg;
    private byte TrimHV;
    private byte TrimEEClkFreq;
    private byte TrimDAC;
    private byte TrimBias;

    private byte LGIntrEnabled;
    private byte HGIntrEnabled;
    private byte AdvIntrEnabled;
    private byte AlertIntrEnabled;
    private byte AnyMotionIntrEnabled;
    private byte LatchIntrEnabled;

    private byte Sleep;
    private byte Wakeup;
    private byte NewDataIntrEnabled;
    private byte EEW;
    private byte ShadowDisabled;
    private byte EEWFlag;

    private byte IxdalinTrimInfo;

    /// <summary>
    /// Acceleration per axis as a signed ten-bit two's-complement value, -512..511.
    /// </summary>
    private short ACCX;
    private short ACCY;
    private short ACCZ;

    private byte ACCX_LSB;
    private byte ACCY_LSB;
    private byte ACCZ_LSB;

    private byte ACCX_MSB;
    private byte ACCY_MSB;
    private byte ACCZ_MSB;

    /// <summary>
    /// Signed because the temperature byte is reinterpreted as sbyte.
    /// </summary>
    private sbyte Temperature;

    private byte ChipID;

    private byte Al_Version;
    private byte Ml_Version;



    /// <summary>
    /// Thresholds and hysteresis converted to g with byGRange; the two duration fields keep the raw
    /// count.
    /// </summary>
    private double dLGThresholdInG;
    private double dLGHysteresisInG;
    private double dHGThresholdInG;
    private double dHGHysteresisInG;
    private double dAnyMotionThresholdInG;
    private byte byLGDurationInMs;
    private byte byHGDurationInMs;
    
    /// <summary>
    /// Multiplier used by every g conversion in ConvertRegData2Interpreted.
    /// </summary>
    private byte byGRange;
    /// <summary>
    /// Display text chosen from small codes by the switches at the end of
    /// ConvertRegData2Interpreted.
    /// </summary>
    private String V_strGRange;
    private String V_strWakeUpPause;
    private String V_strLGCounter;
    private String V_strHGCounter;
    private String V_strAnyMotionDur;
    private String V_strBandwidth;

    /// <summary>
    /// Set while UpdateUI writes the controls, so the handlers that check it ignore those writes.
    /// </summary>
    private bool bManuallyChanged;
    /// <summary>
    /// Image 1 (22 bytes, 00h..15h) followed by image 2 (13 bytes, 16h..22h).
    /// </summary>
    private byte[] A_SMB380ImageRegisters = new byte[35];

    #endregion

    /// <summary>
    /// Only builds the controls; register data is read later by MemoryMapDlgInit.
    /// </summary>
    public CMemoryMap_SMB380()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Reads both images through the owning CSMB380, as Read Image does, and decodes them. The
    /// register model is new to this dialog, so its bit descriptions are assigned here. Returns
    /// false if either read fails.
    /// </summary>
    public bool MemoryMapDlgInit()
    {
      // The cast throws if the owner is not a CSMB380, and a null Owner fails on the method call.
      s_SMB380ImageRegister1 = ((CSMB380)(this.Owner)).SMB380_ReadImage1();
      // Half-second pause between the two reads, which blocks the calling thread.
      System.Threading.Thread.Sleep(500);
      s_SMB380ImageRegister2 = ((CSMB380)(this.Owner)).SMB380_ReadImage2();

      // On a failed read nothing is copied, so the array and RegVariable keep their previous
      // contents.
      if (s_SMB380ImageRegister1.b_readstatus == false || s_SMB380ImageRegister2.b_readstatus == false)
        return false;

      // Image 1 fills indices 0..21 and image 2 lands at 22..34; each source array must hold at
      // least the number of bytes copied from it.
      Array.Copy(s_SMB380ImageRegister1.A_ImageRegister_U8R, 0, A_SMB380ImageRegisters, 0, 22);
      Array.Copy(s_SMB380ImageRegister2.A_ImageRegister_U8R, 0, A_SMB380ImageRegisters, 22, 13);

      // Decoding reads through the Temp_ register constants, so it runs only after the
      // descriptions, the raw values and the EEPROM temporaries have been set up in this order.
      RegVariable.AssignBitDesc();
      RegVariable.AssignRegisterValues(A_SMB380ImageRegisters);
      RegVariable.InitializeEETempRegisterValues();
      ConvertRegData2Interpreted();
      return true;
    }

    /// <summary>
    /// The EEPROM group: gain and offset (16h..1Dh) and the EEPROM registers E2Bh..E3Dh, which are
    /// written only with EEPROM write enabled.
    /// </summary>
    private void EnableControls_EEW()
    {
      SetEnabled_EEW(true);
    }

    private void DisableControls_EEW()
    {
      SetEnabled_EEW(false);
    }

    private void SetEnabled_EEW(bool v_bEnabled)
    {
      // Every control that edits or writes gain, offset or EEPROM registers; a new control in this
      // group has to be added here so that EEW and sleep mode gate it as well.
      Control[] a_Controls = { nGainX, nGainY, nGainZ, nGainT, nOffsetX, nOffsetY, nOffsetZ, nOffsetT,
        n16h, n17h, n18h, n19h, n1Ah, n1Bh, n1Ch, n1Dh,
        nE2Bh, nE2Ch, nE2Dh, nE2Eh, nE2Fh, nE30h, nE31h, nE32h, nE33h, nE34h, nE35h,
        nE36h, nE37h, nE38h, nE39h, nE3Ah, nE3Bh, nE3Ch, nE3Dh,
        btnWriteEEPROMIntr, btnWriteEEPROMBinary };
      foreach (Control c in a_Controls)
        c.Enabled = v_bEnabled;
    }

    /// <summary>
    /// In sleep or wake-up mode the shadow setting and the EEPROM group cannot be changed; out of
    /// it the shadow setting is free again and the callers set the EEPROM group by EEW.
    /// </summary>
    private void EnableControls_Sleep()
    {
      chkShadowDisabled.Enabled = true;
    }

    private void DisableControls_Sleep()
    {
      chkShadowDisabled.Enabled = false;
      DisableControls_EEW();
    }



    /// <summary>
    /// Pulls each parameter out of RegVariable by register constant and bit descriptor, then
    /// derives signed values, g-scaled thresholds and display strings. Several fields share one
    /// register: LG and HG hysteresis and the any-motion samples all come from Temp_HYSTERESIS_REG,
    /// and Temp_CTRL2_REG carries both counters and several interrupt enables. Changing one
    /// descriptor therefore does not move its neighbours.
    /// </summary>
    private void ConvertRegData2Interpreted()
    {
      LGThreshold = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_LOW_TH_REG, RegVariable.P_LGThreshold);

      LGDuration = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_LOW_DUR_REG, RegVariable.P_LGDuration);

      LGHysteresis = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_HYSTERESIS_REG, RegVariable.P_LGHysteresis);

      LGCounter = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_LGCounter);

      HGThreshold = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_HIGH_TH_REG, RegVariable.P_HGThreshold);

      HGDuration = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_HIGH_DUR_REG, RegVariable.P_HGDuration);

      HGHysteresis = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_HYSTERESIS_REG, RegVariable.P_HGHysteresis);

      HGCounter = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_HGCounter);

      AnyMotionThreshold = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_MOTION_TH_REG, RegVariable.P_AnyMotionThreshold);

      AnyMotionSamples = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_HYSTERESIS_REG, RegVariable.P_AnyMotionDur);

      GRange = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL3_REG, RegVariable.P_Range);

      Bandwidth = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL3_REG, RegVariable.P_Bandwidth);

      WakeUpDuration = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_WakeUpDuration);

      TempCompensation = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL3_REG, RegVariable.P_TempCompensation);

      CustomerData1 = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CUSTOMER1_REG, RegVariable.P_CustomerData1);

      CustomerData2 = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CUSTOMER2_REG, RegVariable.P_CustomerData2);

      // The offset's low bits come from the gain register, which GainX reads again below with a
      // different descriptor.
      OffsetX_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_X_REG, RegVariable.P_OffsetX_LSB);
      OffsetX_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_X_REG, RegVariable.P_OffsetX_MSB);
      // MSB supplies bits 9..2 and LSB bits 1..0. Example: MSB 130 and LSB 1 give 1 | 520 = 521,
      // so the offset is 9; MSB 128 and LSB 0 give an offset of 0.
      OffsetX = Convert.ToInt16((OffsetX_LSB | (OffsetX_MSB << 2)));
      OffsetX = (Int16)(OffsetX - 512);

      // Same join and recentring as X, for the Y axis.
      OffsetY_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, RegVariable.P_OffsetY_LSB);
      OffsetY_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_Y_REG, RegVariable.P_OffsetY_MSB);
      OffsetY = Convert.ToInt16((OffsetY_LSB | (OffsetY_MSB << 2)));
      OffsetY = (Int16)(OffsetY - 512);

      OffsetZ_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, RegVariable.P_OffsetZ_LSB);
      OffsetZ_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_Z_REG, RegVariable.P_OffsetZ_MSB);
      OffsetZ = Convert.ToInt16((OffsetZ_LSB | (OffsetZ_MSB << 2)));
      OffsetZ = (Int16)(OffsetZ - 512);

      OffsetT_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_T_REG, RegVariable.P_OffsetT_LSB);
      OffsetT_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_OFFSET_T_REG, RegVariable.P_OffsetT_MSB);
      OffsetT = Convert.ToInt16((OffsetT_LSB | (OffsetT_MSB << 2)));
      OffsetT = (Int16)(OffsetT - 512);

      // Gain shares its register with the offset LSB read above; only the descriptor tells the two
      // fields apart.
      GainX = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_X_REG, RegVariable.P_GainX);

      GainY = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Y_REG, RegVariable.P_GainY);

      GainZ = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_Z_REG, RegVariable.P_GainZ);

      GainT = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_GAIN_T_REG, RegVariable.P_GainT);

      CRC = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CRC_REG, RegVariable.P_CRC);

      // Trim values stay raw; several share Temp_TRIM1_REG and Temp_TRIM3_REG.
      TrimHV = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TRIM2_REG, RegVariable.P_TrimHV);

      TrimOSC = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TRIM4_REG, RegVariable.P_TrimOSC);

      TrimEEClkFreq = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TRIM1_REG, RegVariable.P_TrimEEClkFreq);

      TrimVRef = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TRIM3_REG, RegVariable.P_TrimVRef);

      TrimDAC = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TRIM1_REG, RegVariable.P_TrimDAC);

      TrimVReg = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TRIM3_REG, RegVariable.P_TrimVReg);

      TrimBias = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TRIM1_REG, RegVariable.P_TrimBias);

      ACCX_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_ACC_X_LSB_REG, RegVariable.P_AccX_LSB);
      ACCX_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_ACC_X_MSB_REG, RegVariable.P_AccX_MSB);
      // Joins to 0..1023, then folds values of 512 and above to negative: (~v + 1) & 1023 equals
      // 1024 - v, so v becomes v - 1024. Example: 1023 gives -1, 600 gives -424, 512 gives -512.
      ACCX = Convert.ToInt16((ACCX_LSB | (ACCX_MSB << 2)));
      if (ACCX >= 512)
        ACCX = Convert.ToInt16(-((~ACCX + 1) & 1023));

      // Same join and sign folding as X.
      ACCY_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_ACC_Y_LSB_REG, RegVariable.P_AccY_LSB);
      ACCY_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_ACC_Y_MSB_REG, RegVariable.P_AccY_MSB);
      ACCY = Convert.ToInt16((ACCY_LSB | (ACCY_MSB << 2)));
      if (ACCY >= 512)
        ACCY = Convert.ToInt16(-((~ACCY + 1) & 1023));

      ACCZ_LSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_ACC_Z_LSB_REG, RegVariable.P_AccZ_LSB);
      ACCZ_MSB = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_ACC_Z_MSB_REG, RegVariable.P_AccZ_MSB);
      ACCZ = Convert.ToInt16((ACCZ_LSB | (ACCZ_MSB << 2)));
      if (ACCZ >= 512)
        ACCZ = Convert.ToInt16(-((~ACCZ + 1) & 1023));

      // In the default unchecked context the cast reinterprets the byte as signed, so 254 becomes
      // -2.
      Temperature = (sbyte)RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TEMP_REG, RegVariable.P_Temperature);

      ChipID = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CHIP_ID_REG, RegVariable.P_ChipID);

      // Both version numbers are separate fields of one register.
      Al_Version = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_VERSION_REG, RegVariable.P_alVersion);
      Ml_Version = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_VERSION_REG, RegVariable.P_mlVersion);

      // Interrupt enables come from Temp_CTRL2_REG and Temp_CTRL4_REG, which also hold the
      // counters and the wake-up settings.
      LGIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_LGIntEnabled);

      HGIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_HGIntEnabled);

      AdvIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_AdvIntEnabled);

      AlertIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_AlertIntEnabled);

      AnyMotionIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL2_REG, RegVariable.P_AnyMotionIntEnabled);

      LatchIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_LatchIntEnabled);

      NewDataIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_NewDataIntEnabled);

      Sleep = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL1_REG, RegVariable.P_Sleep);

      Wakeup = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_Wakeup);

      // EEW is read from Temp_CTRL1_REG, while the EEW flag comes from a trim register; both are
      // kept as read.
      EEW = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL1_REG, RegVariable.P_EE_W);

      ShadowDisabled = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_CTRL4_REG, RegVariable.P_ShadowDisabled);

      EEWFlag = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TRIM3_REG, RegVariable.P_EE_W_Flag);

      IxdalinTrimInfo = RegVariable.GetParamValue(CRegisterVariable_SMB380.Temp_TRIM2_REG, RegVariable.P_BoschTrimInfo);
      
      // Runs before the g conversions, which use byGRange as it stands after this call returns.
      m_ChangeRangeSettings();

      // The product is formed as an int before the double division, so no byte overflow occurs.
      // Example: threshold 128 with byGRange 2 gives 256 / 256 = 1.0 g.
      dLGThresholdInG = (double)((LGThreshold * byGRange) / 256.0);
      dHGThresholdInG = (double)((HGThreshold * byGRange) / 256.0);
      // Any-motion divides by 128: 64 with byGRange 4 gives 2.0 g.
      dAnyMotionThresholdInG = (double)((AnyMotionThreshold * byGRange) / 128.0);
      // Hysteresis divides by 32: 3 with byGRange 2 gives 0.1875 g.
      dLGHysteresisInG = (double)((LGHysteresis * byGRange) / 32.0);
      dHGHysteresisInG = (double)((HGHysteresis * byGRange) / 32.0);
      // Durations are copied unchanged; the cast does not rescale them.
      byLGDurationInMs = (byte)(LGDuration);
      byHGDurationInMs = (byte)(HGDuration);
      
      switch (GRange)
      {
        // Default shares the case 0 label, so any code outside the listed ones shows the code 0
        // text. Code 3 reads as invalid, but a value above 3 would show ±2 g.
        case 0:
        default:
          V_strGRange = "±2 g";
          break;
        case 1:
          V_strGRange = "±4 g";
          break;
        case 2:
          V_strGRange = "±8 g";
          break;
        case 3:
          V_strGRange = "Invalid Code";
          break;
      }

      // Unlisted codes again fall back to the code 0 text of 20 ms.
      switch (WakeUpDuration)
      {
        case 0:
        default:
          V_strWakeUpPause = "20 ms";
          break;
        case 1:
          V_strWakeUpPause = "80 ms";
          break;
        case 2:
          V_strWakeUpPause = "320 ms";
          break;
        case 3:
          V_strWakeUpPause = "2560 ms";
          break;
      }

      // Code 0 reads as Reset and codes 1..3 as 1 to 3 LSB/ms; the HG switch below uses the same
      // mapping.
      switch (LGCounter)
      {
        case 0:
        default:
          V_strLGCounter = "Reset";
          break;
        case 1:
          V_strLGCounter = "1 LSB/ms";
          break;
        case 2:
          V_strLGCounter = "2 LSB/ms";
          break;
        case 3:
          V_strLGCounter = "3 LSB/ms";
            break;
      }

      switch (HGCounter)
      {
        case 0:
        default:
          V_strHGCounter = "Reset";
          break;
        case 1:
          V_strHGCounter = "1 LSB/ms";
          break;
        case 2:
          V_strHGCounter = "2 LSB/ms";
          break;
        case 3:
          V_strHGCounter = "3 LSB/ms";
          break;
      }

      // The sample count is 2n + 1 for code n, for example code 2 gives 5.
      switch (AnyMotionSamples)
      {
        case 0:
        default:
          V_strAnyMotionDur = "1 Sample";
          break;
        case 1:
          V_strAnyMotionDur = "3 Samples";
          break;
        case 2:
          V_strAnyMotionDur = "5 Samples";
          break;
        case 3:
          V_strAnyMotionDur = "7 Samples";
          break;
      }

      // Codes 0..6 map to frequencies and 7 reads as invalid; any higher value falls to the 25 Hz
      // default.
      switch (Bandwidth)
      {
        case 0:
        default:
          V_strBandwidth = "25 Hz";
          break;
        case 1:
          V_strBandwidth = "50 Hz";
          break;
        case 2:
          V_strBandwidth = "100 Hz";
          break;
        case 3:
          V_strBandwidth = "190 Hz";
          break;
        case 4:
          V_strBandwidth = "375 Hz";
          break;
        case 5:
          V_strBandwidth = "750 Hz";
          break;
        case 6:
          V_strBandwidth = "1500 Hz";
          break;
        case 7:
          V_strBandwidth = "Invalid Code";
          break;
      }
    }
  }
}
