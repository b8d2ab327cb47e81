/*
 * Turns the text responses of a serial link into sensor fields, fills a fixed table of graph
 * gridline values, handles the interrupt checkboxes, reads single registers and starts live
 * plotting. M_ProcessData_COM_ASCII walks the response token by token and accepts a value only
 * while the matching request object still has b_CommandSent set. When every value for a reply has
 * parsed, it clears that flag, the timeout counter and the timeout flag. The checkbox handlers and
 * StartPlot share bManuallyChanged, the communication interface setting and the ProtocolHandler,
 * and StartPlot must set up export, buffers and plotters before streaming is marked active.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;

using System.Timers;
using System.IO;


namespace DevelopmentDesktop
{
	public partial class CBMA222 : CSensor
	{
		#region:COM response parsing functions

		/// <summary>
		/// Scans the whole reply once and can fill several fields in one call. A tag token moves
		/// the index to its sub-tag, and a known sub-tag with a pending request consumes the value
		/// tokens after it. Every other token, including a sub-tag whose request is not pending, is
		/// passed over by the final else branch on a later pass, so the index always moves forward
		/// and the loop ends.
		/// </summary>
		public override void M_ProcessData_COM_ASCII(string v_abyResponse)
		{
			// For example, "BMA222_REG(1A,3F)" splits into "BMA222", "REG", "1A", "3F" and a
			// trailing empty token after the closing bracket, which the final else skips.
			string[] str = v_abyResponse.Split(new Char[] { '_', '(', ')', ',', ':' });
			int index = 0;
			while (index < str.Length)
			{
				// Contains rather than equality lets a tag match even when line-break or prefix
				// characters are stuck to it.
				if (str[index].Contains("BOARD"))
				{
					// A tag as the last token leaves nothing more to read, so the loop ends.
					index++;
					if (index >= str.Length) break;
					if (str[index] == "VDD")
					{
						// When no VDD request is pending, the index stays on "VDD" and the next
						// pass skips it as an unknown token.
						if (s_BoardGetVDD.b_CommandSent == true)
						{
							index++;
							// The token reads are inside the try, so a reply cut short throws
							// IndexOutOfRangeException and is swallowed like a parse failure; the
							// request then stays pending.
							try
							{
								// Decimal parse. Text that is not a number, or a value above
								// 65535, throws and is swallowed by the empty catch.
								V_Vdd_short = System.Convert.ToUInt16(str[index].Trim(), 10);
								index++;
								// If this second parse fails, V_Vdd_short has already been
								// overwritten but the request flags stay set.
								V_VddState_byte = System.Convert.ToByte(str[index].Trim(), 10);
								index++;
								// The three request fields are reset only after both values are
								// stored, so a partly parsed reply never marks the request as
								// answered.
								s_BoardGetVDD.b_CommandSent = false;
								s_BoardGetVDD.V_TimeOutCounter_byte = 0;
								s_BoardGetVDD.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "VDDIO")
					{
						if (s_BoardGetVDDIO.b_CommandSent == true)
						{
							index++;
							try
							{
								// Same two-value pattern as VDD: level in decimal, then the state
								// byte.
								V_VddIO_short = System.Convert.ToUInt16(str[index].Trim(), 10);
								index++;
								V_VddIOState_byte = System.Convert.ToByte(str[index].Trim(), 10);
								index++;
								s_BoardGetVDDIO.b_CommandSent = false;
								s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
								s_BoardGetVDDIO.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
				}
				else if (str[index].Contains("BMA222"))
				{
					index++;
					if (index >= str.Length) break;
					if (str[index] == "REG")
					{
						// A register reply carries two hex tokens; "1A" and "3F" give address 26
						// and data 63.
						if (S_BMA222GetREGCommand.b_CommandSent == true)
						{
							index++;
							try
							{
								BMA222RegAddress = System.Convert.ToByte(str[index].Trim(), 16);
								index++;
								// The index is not moved past the data token, so the next pass
								// sees it and skips it as an unknown token.
								BMA222RegData = System.Convert.ToByte(str[index].Trim(), 16);
								S_BMA222GetREGCommand.b_CommandSent = false;
								S_BMA222GetREGCommand.V_TimeOutCounter_byte = 0;
								S_BMA222GetREGCommand.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "RANGE")
					{
						if (S_BMA222GetRange.b_CommandSent == true)
						{
							index++;
							try
							{
								// Range and bandwidth replies are read in decimal, while mode,
								// self-test and image replies are read in hex; the same "10" gives
								// 10 here but 16 for MODE.
								STRange = System.Convert.ToByte(str[index].Trim(), 10);
								index++;
								S_BMA222GetRange.b_CommandSent = false;
								S_BMA222GetRange.V_TimeOutCounter_byte = 0;
								S_BMA222GetRange.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "BW")
					{
						if (S_BMA222GetBandWidth.b_CommandSent  == true)
						{
							index++;
							try
							{
								STBandWidth = System.Convert.ToByte(str[index].Trim(), 10);
								index++;
								S_BMA222GetBandWidth.b_CommandSent = false;
								S_BMA222GetBandWidth.V_TimeOutCounter_byte = 0;
								S_BMA222GetBandWidth.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "MODE")
					{
						if (S_BMA222GetMode.b_CommandSent == true)
						{
							index++;
							try
							{
								// Hex parse: a reply of "0A" stores 10.
								STMode = System.Convert.ToByte(str[index].Trim(), 16);
								index++;
								S_BMA222GetMode.b_CommandSent = false;
								S_BMA222GetMode.V_TimeOutCounter_byte = 0;
								S_BMA222GetMode.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "ST0")
					{
						if (s_BMA222GetSelfTest0.b_CommandSent == true)
						{
							index++;
							try
							{
								// The self-test result is kept as one byte; a value above FF
								// throws and leaves the request pending.
								ST0result = System.Convert.ToByte(str[index].Trim(), 16);
								index++;
								s_BMA222GetSelfTest0.b_CommandSent = false;
								s_BMA222GetSelfTest0.V_TimeOutCounter_byte = 0;
								s_BMA222GetSelfTest0.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "ST1")
					{
						if (s_BMA222GetSelfTest1.b_CommandSent == true)
						{
							index++;
							try
							{
								ST1result = System.Convert.ToByte(str[index].Trim(), 16);
								index++;
								s_BMA222GetSelfTest1.b_CommandSent = false;
								s_BMA222GetSelfTest1.V_TimeOutCounter_byte = 0;
								s_BMA222GetSelfTest1.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "IMAGE0")
					{
						if (S_BMA222GetIMAGE0Command.b_CommandSent == true)
						{
							// An image reply is one token of packed hex digit pairs with no
							// separators between bytes.
							index++;
							int i = 0;
							try
							{
								// Reads 13 bytes from 26 characters: pass i takes characters 2i
								// and 2i+1, so i = 12 reads characters 24 and 25. A shorter token
								// makes Substring throw after the earlier bytes are already stored
								// in BMA222Image0.
								while (i < 13)
								{
									BMA222Image0[i] = System.Convert.ToByte(str[index].Substring(i * 2, 2).Trim(), 16);
									i++;
								}
								index++;
								S_BMA222GetIMAGE0Command.b_CommandSent = false;
								S_BMA222GetIMAGE0Command.V_TimeOutCounter_byte = 0;
								S_BMA222GetIMAGE0Command.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "IMAGE1")
					{
						if (S_BMA222GetIMAGE1Command.b_CommandSent == true)
						{
							index++;
							int i = 0;
							try
							{
								// 20 bytes need at least 40 hex characters in the token; any
								// characters after the 40th are ignored.
								while (i < 20)
								{
									BMA222Image1[i] = System.Convert.ToByte(str[index].Substring(i * 2, 2).Trim(), 16);
									i++;
								}
								index++;
								S_BMA222GetIMAGE1Command.b_CommandSent = false;
								S_BMA222GetIMAGE1Command.V_TimeOutCounter_byte = 0;
								S_BMA222GetIMAGE1Command.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "IMAGE2")
					{
						if (S_BMA222GetIMAGE2Command.b_CommandSent == true)
						{
							index++;
							int i = 0;
							try
							{
								// Same 20-byte, 40-character layout as IMAGE1, stored in
								// BMA222Image2.
								while (i < 20)
								{
									BMA222Image2[i] = System.Convert.ToByte(str[index].Substring(i * 2, 2).Trim(), 16);
									i++;
								}
								index++;
								S_BMA222GetIMAGE2Command.b_CommandSent = false;
								S_BMA222GetIMAGE2Command.V_TimeOutCounter_byte = 0;
								S_BMA222GetIMAGE2Command.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
					else if (str[index] == "IMAGE3")
					{
						if (S_BMA222GetIMAGE3Command.b_CommandSent == true)
						{
							index++;
							int i = 0;
							try
							{
								// 11 bytes, so 22 hex characters are needed.
								while (i < 11)
								{
									BMA222Image3[i] = System.Convert.ToByte(str[index].Substring(i * 2, 2).Trim(), 16);
									i++;
								}
								index++;
								S_BMA222GetIMAGE3Command.b_CommandSent = false;
								S_BMA222GetIMAGE3Command.V_TimeOutCounter_byte = 0;
								S_BMA222GetIMAGE3Command.b_TimeOut = false;
							}
							catch
							{
							}
						}
					}
				}
				else
				{
					// Tokens that are neither tag, such as values left behind or empty strings
					// from adjacent separators, are stepped over here.
					index++;
				}
			}
		}

		#endregion

		#region:Assigning graph parameters

		/************************************************
		'Description:Initializes Gridline Parameters_BMA222
		*************************************************/
		private void AssignGraphParam()
		{
			// The first index is the bandwidth block times four plus the range position 0 to 3 for
			// 2, 4, 8 and 16 g; for example, 15.63 Hz at 8 g is 4 + 2 = 6. The second index runs 0
			// to 9 and the third holds three values per entry. Each call allocates a new array, so
			// any earlier table is replaced.
			a_dGraphParam = new double[8, 10, 3];
			#region: Bandwidth 7.81Hz
			/////////////////////////////////7.81Hz//////////////////////
			//g=2g
			a_dGraphParam[0, 9, 0] = 128;
			// In the 7.81 Hz block, column 0 is the same for all four ranges, while column 1
			// doubles with each range step: 2, 4, 8 and 16 at index 9.
			a_dGraphParam[0, 9, 1] = 2;
			a_dGraphParam[0, 9, 2] = 2;
			a_dGraphParam[0, 8, 0] = 128;
			a_dGraphParam[0, 8, 1] = 2;
			a_dGraphParam[0, 8, 2] = 2;
			a_dGraphParam[0, 7, 0] = 128;
			a_dGraphParam[0, 7, 1] = 2;
			a_dGraphParam[0, 7, 2] = 2;
			a_dGraphParam[0, 6, 0] = 128;
			a_dGraphParam[0, 6, 1] = 2;
			a_dGraphParam[0, 6, 2] = 2;
			a_dGraphParam[0, 5, 0] = 256;
			a_dGraphParam[0, 5, 1] = 4;
			a_dGraphParam[0, 5, 2] = 4;
			a_dGraphParam[0, 4, 0] = 256;
			a_dGraphParam[0, 4, 1] = 4;
			a_dGraphParam[0, 4, 2] = 4;
			a_dGraphParam[0, 3, 0] = 512;
			a_dGraphParam[0, 3, 1] = 8;
			a_dGraphParam[0, 3, 2] = 2;
			a_dGraphParam[0, 2, 0] = 768;
			a_dGraphParam[0, 2, 1] = 12;
			a_dGraphParam[0, 2, 2] = 1;
			a_dGraphParam[0, 1, 0] = 7682;
			a_dGraphParam[0, 1, 1] = 120;
			a_dGraphParam[0, 1, 2] = 1;
			// Row 0 holds the largest values of each block, and the values fall toward row 9.
			a_dGraphParam[0, 0, 0] = 46095;
			a_dGraphParam[0, 0, 1] = 720;
			a_dGraphParam[0, 0, 2] = 1;

			//g=4g
			a_dGraphParam[1, 9, 0] = 128;
			a_dGraphParam[1, 9, 1] = 4;
			a_dGraphParam[1, 9, 2] = 4;
			a_dGraphParam[1, 8, 0] = 128;
			a_dGraphParam[1, 8, 1] = 4;
			a_dGraphParam[1, 8, 2] = 4;
			a_dGraphParam[1, 7, 0] = 128;
			a_dGraphParam[1, 7, 1] = 4;
			a_dGraphParam[1, 7, 2] = 4;
			a_dGraphParam[1, 6, 0] = 128;
			a_dGraphParam[1, 6, 1] = 4;
			a_dGraphParam[1, 6, 2] = 4;
			a_dGraphParam[1, 5, 0] = 256;
			a_dGraphParam[1, 5, 1] = 8;
			a_dGraphParam[1, 5, 2] = 8;
			a_dGraphParam[1, 4, 0] = 256;
			a_dGraphParam[1, 4, 1] = 8;
			a_dGraphParam[1, 4, 2] = 8;
			a_dGraphParam[1, 3, 0] = 512;
			a_dGraphParam[1, 3, 1] = 16;
			a_dGraphParam[1, 3, 2] = 2;
			a_dGraphParam[1, 2, 0] = 768;
			a_dGraphParam[1, 2, 1] = 24;
			a_dGraphParam[1, 2, 2] = 1;
			a_dGraphParam[1, 1, 0] = 7680;
			a_dGraphParam[1, 1, 1] = 240;
			a_dGraphParam[1, 1, 2] = 1;
			a_dGraphParam[1, 0, 0] = 46095;
			a_dGraphParam[1, 0, 1] = 1441;
			a_dGraphParam[1, 0, 2] = 1;

			//g=8g
			a_dGraphParam[2, 9, 0] = 128;
			a_dGraphParam[2, 9, 1] = 8;
			a_dGraphParam[2, 9, 2] = 8;
			a_dGraphParam[2, 8, 0] = 128;
			a_dGraphParam[2, 8, 1] = 8;
			a_dGraphParam[2, 8, 2] = 8;
			a_dGraphParam[2, 7, 0] = 128;
			a_dGraphParam[2, 7, 1] = 8;
			a_dGraphParam[2, 7, 2] = 8;
			a_dGraphParam[2, 6, 0] = 128;
			a_dGraphParam[2, 6, 1] = 8;
			a_dGraphParam[2, 6, 2] = 8;
			a_dGraphParam[2, 5, 0] = 256;
			a_dGraphParam[2, 5, 1] = 16;
			a_dGraphParam[2, 5, 2] = 16;
			a_dGraphParam[2, 4, 0] = 256;
			a_dGraphParam[2, 4, 1] = 16;
			a_dGraphParam[2, 4, 2] = 16;
			a_dGraphParam[2, 3, 0] = 512;
			a_dGraphParam[2, 3, 1] = 32;
			a_dGraphParam[2, 3, 2] = 2;
			a_dGraphParam[2, 2, 0] = 768;
			a_dGraphParam[2, 2, 1] = 48;
			a_dGraphParam[2, 2, 2] = 1;
			a_dGraphParam[2, 1, 0] = 7680;
			a_dGraphParam[2, 1, 1] = 480;
			a_dGraphParam[2, 1, 2] = 1;
			a_dGraphParam[2, 0, 0] = 46096;
			a_dGraphParam[2, 0, 1] = 2881;
			a_dGraphParam[2, 0, 2] = 1;

			//g=16g
			a_dGraphParam[3, 9, 0] = 128;
			a_dGraphParam[3, 9, 1] = 16;
			a_dGraphParam[3, 9, 2] = 16;
			a_dGraphParam[3, 8, 0] = 128;
			a_dGraphParam[3, 8, 1] = 16;
			a_dGraphParam[3, 8, 2] = 16;
			a_dGraphParam[3, 7, 0] = 128;
			a_dGraphParam[3, 7, 1] = 16;
			a_dGraphParam[3, 7, 2] = 16;
			a_dGraphParam[3, 6, 0] = 128;
			a_dGraphParam[3, 6, 1] = 16;
			a_dGraphParam[3, 6, 2] = 16;
			a_dGraphParam[3, 5, 0] = 256;
			a_dGraphParam[3, 5, 1] = 32;
			a_dGraphParam[3, 5, 2] = 16;
			a_dGraphParam[3, 4, 0] = 256;
			a_dGraphParam[3, 4, 1] = 32;
			a_dGraphParam[3, 4, 2] = 8;
			a_dGraphParam[3, 3, 0] = 512;
			a_dGraphParam[3, 3, 1] = 64;
			a_dGraphParam[3, 3, 2] = 2;
			a_dGraphParam[3, 2, 0] = 768;
			a_dGraphParam[3, 2, 1] = 96;
			a_dGraphParam[3, 2, 2] = 1;
			a_dGraphParam[3, 1, 0] = 7680;
			a_dGraphParam[3, 1, 1] = 960;
			a_dGraphParam[3, 1, 2] = 1;
			a_dGraphParam[3, 0, 0] = 46096;
			a_dGraphParam[3, 0, 1] = 5762;
			a_dGraphParam[3, 0, 2] = 1;
			#endregion

			#region: Bandwidth 15.63Hz
			/////////////////////////////////15.63Hz//////////////////////
			//g=2g
			a_dGraphParam[4, 9, 0] = 100;
			// The 15.63 Hz block uses round values; at 2 g, column 0 is four times column 1, for
			// example 100 against 25.
			a_dGraphParam[4, 9, 1] = 25;
			a_dGraphParam[4, 9, 2] = 25;
			a_dGraphParam[4, 8, 0] = 100;
			a_dGraphParam[4, 8, 1] = 25;
			a_dGraphParam[4, 8, 2] = 25;
			a_dGraphParam[4, 7, 0] = 100;
			a_dGraphParam[4, 7, 1] = 25;
			a_dGraphParam[4, 7, 2] = 25;
			a_dGraphParam[4, 6, 0] = 100;
			a_dGraphParam[4, 6, 1] = 25;
			a_dGraphParam[4, 6, 2] = 25;
			a_dGraphParam[4, 5, 0] = 200;
			a_dGraphParam[4, 5, 1] = 50;
			a_dGraphParam[4, 5, 2] = 25;
			a_dGraphParam[4, 4, 0] = 200;
			a_dGraphParam[4, 4, 1] = 50;
			a_dGraphParam[4, 4, 2] = 10;
			a_dGraphParam[4, 3, 0] = 400;
			a_dGraphParam[4, 3, 1] = 100;
			a_dGraphParam[4, 3, 2] = 4;
			a_dGraphParam[4, 2, 0] = 600;
			a_dGraphParam[4, 2, 1] = 150;
			a_dGraphParam[4, 2, 2] = 2;
			a_dGraphParam[4, 1, 0] = 6000;
			a_dGraphParam[4, 1, 1] = 1500;
			a_dGraphParam[4, 1, 2] = 1;
			a_dGraphParam[4, 0, 0] = 36000;
			a_dGraphParam[4, 0, 1] = 9000;
			a_dGraphParam[4, 0, 2] = 1;

			//g=4g
			a_dGraphParam[5, 9, 0] = 100;
			a_dGraphParam[5, 9, 1] = 50;
			a_dGraphParam[5, 9, 2] = 50;
			a_dGraphParam[5, 8, 0] = 100;
			a_dGraphParam[5, 8, 1] = 50;
			a_dGraphParam[5, 8, 2] = 50;
			a_dGraphParam[5, 7, 0] = 100;
			a_dGraphParam[5, 7, 1] = 50;
			a_dGraphParam[5, 7, 2] = 50;
			a_dGraphParam[5, 6, 0] = 100;
			a_dGraphParam[5, 6, 1] = 50;
			a_dGraphParam[5, 6, 2] = 25;
			a_dGraphParam[5, 5, 0] = 200;
			a_dGraphParam[5, 5, 1] = 100;
			a_dGraphParam[5, 5, 2] = 25;
			a_dGraphParam[5, 4, 0] = 200;
			a_dGraphParam[5, 4, 1] = 100;
			a_dGraphParam[5, 4, 2] = 20;
			a_dGraphParam[5, 3, 0] = 400;
			a_dGraphParam[5, 3, 1] = 200;
			a_dGraphParam[5, 3, 2] = 4;
			a_dGraphParam[5, 2, 0] = 600;
			a_dGraphParam[5, 2, 1] = 300;
			a_dGraphParam[5, 2, 2] = 2;
			a_dGraphParam[5, 1, 0] = 6000;
			a_dGraphParam[5, 1, 1] = 3000;
			a_dGraphParam[5, 1, 2] = 1;
			a_dGraphParam[5, 0, 0] = 36000;
			a_dGraphParam[5, 0, 1] = 18000;
			a_dGraphParam[5, 0, 2] = 1;

			//g=8g
			a_dGraphParam[6, 9, 0] = 100;
			// At 8 g, column 1 equals column 0 in every row of this block, and at 16 g it is twice
			// column 0.
			a_dGraphParam[6, 9, 1] = 100;
			a_dGraphParam[6, 9, 2] = 100;
			a_dGraphParam[6, 8, 0] = 100;
			a_dGraphParam[6, 8, 1] = 100;
			a_dGraphParam[6, 8, 2] = 100;
			a_dGraphParam[6, 7, 0] = 100;
			a_dGraphParam[6, 7, 1] = 100;
			a_dGraphParam[6, 7, 2] = 50;
			a_dGraphParam[6, 6, 0] = 100;
			a_dGraphParam[6, 6, 1] = 100;
			a_dGraphParam[6, 6, 2] = 20;
			a_dGraphParam[6, 5, 0] = 200;
			a_dGraphParam[6, 5, 1] = 200;
			a_dGraphParam[6, 5, 2] = 20;
			a_dGraphParam[6, 4, 0] = 200;
			a_dGraphParam[6, 4, 1] = 200;
			a_dGraphParam[6, 4, 2] = 10;
			a_dGraphParam[6, 3, 0] = 400;
			a_dGraphParam[6, 3, 1] = 400;
			a_dGraphParam[6, 3, 2] = 2;
			a_dGraphParam[6, 2, 0] = 600;
			a_dGraphParam[6, 2, 1] = 600;
			a_dGraphParam[6, 2, 2] = 1;
			a_dGraphParam[6, 1, 0] = 6000;
			a_dGraphParam[6, 1, 1] = 6000;
			a_dGraphParam[6, 1, 2] = 1;
			a_dGraphParam[6, 0, 0] = 36000;
			a_dGraphParam[6, 0, 1] = 36000;
			a_dGraphParam[6, 0, 2] = 1;

			//g=16g
			a_dGraphParam[7, 9, 0] = 100;
			a_dGraphParam[7, 9, 1] = 200;
			a_dGraphParam[7, 9, 2] = 100;
			a_dGraphParam[7, 8, 0] = 100;
			a_dGraphParam[7, 8, 1] = 200;
			a_dGraphParam[7, 8, 2] = 100;
			a_dGraphParam[7, 7, 0] = 100;
			a_dGraphParam[7, 7, 1] = 200;
			a_dGraphParam[7, 7, 2] = 50;
			a_dGraphParam[7, 6, 0] = 100;
			a_dGraphParam[7, 6, 1] = 200;
			a_dGraphParam[7, 6, 2] = 20;
			a_dGraphParam[7, 5, 0] = 200;
			a_dGraphParam[7, 5, 1] = 400;
			a_dGraphParam[7, 5, 2] = 20;
			a_dGraphParam[7, 4, 0] = 200;
			a_dGraphParam[7, 4, 1] = 400;
			a_dGraphParam[7, 4, 2] = 10;
			a_dGraphParam[7, 3, 0] = 400;
			a_dGraphParam[7, 3, 1] = 800;
			a_dGraphParam[7, 3, 2] = 2;
			a_dGraphParam[7, 2, 0] = 600;
			a_dGraphParam[7, 2, 1] = 1200;
			a_dGraphParam[7, 2, 2] = 1;
			a_dGraphParam[7, 1, 0] = 6000;
			a_dGraphParam[7, 1, 1] = 12000;
			a_dGraphParam[7, 1, 2] = 1;
			a_dGraphParam[7, 0, 0] = 36000;
			a_dGraphParam[7, 0, 1] = 72000;
			a_dGraphParam[7, 0, 2] = 1;
			#endregion
		}
		#endregion

		#region:High-G alert interrupts

		/// <summary>
		/// While bManuallyChanged is set, the handler returns at once, so a checkbox changed from
		/// code sends no command to the board.
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;

			if (chkHighGIntr.Checked == true)
			{
				// byHGIntrEnabled becomes 1 or 0 from the checkbox state each time the handler
				// runs; every handler here writes the same field.
				this.byHGIntrEnabled = 1;
			}
			else
			{
				this.byHGIntrEnabled = 0;
			}

			// Only on the COM interface is CheckForDataAcquisition called, and it always runs
			// before the interrupt command is sent.
			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				CheckForDataAcquisition(sender, e);
			}
			// The first argument selects which interrupt to switch, and each handler passes its
			// own number: 2, 3, 6, 7, 8 or 11. On failure only a message is shown, and the
			// checkbox keeps the state the user gave it.
			if (BMA222_SetAnyInterrupt(3, chkHighGZIntr.Checked) == false)
			{
				MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
			}
		}

		/// <summary>
		/// Same sequence as the other handlers, with interrupt number 2.
		/// </summary>
		private void chkHighGYIntr_CheckedChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;

			if (chkHighGIntr.Checked == true)
			{
				this.byHGIntrEnabled = 1;
			}
			else
			{
				this.byHGIntrEnabled = 0;
			}

			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				CheckForDataAcquisition(sender, e);
			}
			if (BMA222_SetAnyInterrupt(2, chkHighGYIntr.Checked) == false)
			{
				MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
			}
		}

		/// <summary>
		/// Interrupt number 6, driven by checkBox4 for both the flag and the command.
		/// </summary>
		private void checkBox4_CheckedChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;

			if (checkBox4.Checked == true)
			{
				this.byHGIntrEnabled = 1;
			}
			else
			{
				this.byHGIntrEnabled = 0;
			}

			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				CheckForDataAcquisition(sender, e);
			}
			if (BMA222_SetAnyInterrupt(6, checkBox4.Checked) == false)
			{
				MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
			}
		}

		/// <summary>
		/// Interrupt number 7, driven by checkBox5.
		/// </summary>
		private void checkBox5_CheckedChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;

			if (checkBox5.Checked == true)
			{
				this.byHGIntrEnabled = 1;
			}
			else
			{
				this.byHGIntrEnabled = 0;
			}

			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				CheckForDataAcquisition(sender, e);
			}
			if (BMA222_SetAnyInterrupt(7, checkBox5.Checked) == false)
			{
				MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
			}
		}

		/// <summary>
		/// Interrupt number 8, driven by checkBox3.
		/// </summary>
		private void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;

			if (checkBox3.Checked == true)
			{
				this.byHGIntrEnabled = 1;
			}
			else
			{
				this.byHGIntrEnabled = 0;
			}

			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				CheckForDataAcquisition(sender, e);
			}
			if (BMA222_SetAnyInterrupt(8, checkBox3.Checked) == false)
			{
				MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
			}
		}

		/// <summary>
		/// Interrupt number 11, driven by checkBox6.
		/// </summary>
		private void checkBox6_CheckedChanged(object sender, EventArgs e)
		{
			if (bManuallyChanged)
				return;

			if (checkBox6.Checked == true)
			{
				this.byHGIntrEnabled = 1;
			}
			else
			{
				this.byHGIntrEnabled = 0;
			}

			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				CheckForDataAcquisition(sender, e);
			}
			if (BMA222_SetAnyInterrupt(11, checkBox6.Checked) == false)
			{
				MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
			}
		}

		/// <summary>
		/// Reads one register and returns its value, or 0 when the read fails or the reply names
		/// another address. A register that really holds 0 cannot be told apart from a failure by
		/// the return value alone.
		/// </summary>
		public byte PopulateNonImageRegisters(Int32 intadd)
		{
			byte regadd;
			// Convert.ToByte throws OverflowException for values outside 0 to 255, and nothing
			// here catches it; for example, 15 is read as address 0x0F.
			regadd = System.Convert.ToByte(intadd);
			ts_ReadByteWithStatus regvalue = BMA222_ReadRegister(regadd);
			if (regvalue.b_ReadStatus == true)
			{
				// The address in the reply is compared with the one requested, so that data
				// answering some other request is not returned as this register's value.
				if (regvalue.v_RegAddr_u8r == regadd)
				{
					return (regvalue.v_RegData_u8r);
				}
				else
				{
					MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
					return 0;
				}

			}
			else return 0;
		}

		#endregion

		#region:Control Functions

		/// <summary>
		/// The base load handler runs first and InitializeParameters second.
		/// </summary>
		private void CBMA222_Load_1(object sender, EventArgs e)
		{
			cBMA222_Load(sender, e);
			InitializeParameters();
		}

		/// <summary>
		/// Passes the closing event and its arguments unchanged to the shared closing handler, so
		/// it can act on e.
		/// </summary>
		private void CBMA222_FormClosing_1(object sender, FormClosingEventArgs e)
		{
			cBMA222_FormClosing(sender, e);
		}

		#endregion

		/// <summary>
		/// Clears old data, sets up optional export, then starts the device reading and the three
		/// plotters, and switches the buttons into streaming state. If export cannot start, it
		/// returns before any streaming begins.
		/// </summary>
		public void StartPlot()
		{
			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				// The serial buffer exists only on the COM interface, so it is cleared only there.
				ProtocolHandler.M_ClearSerialBuffer();
			}

			// The ring buffer and the time-per-division count are cleared before reading starts
			// again.
			objRingBuffer.M_ClearBuffer();
			HigherTimePerDiv_ClearCount();
			///////////////////////////Initial LED status//////////////////////
			m_ClearInterruptLEDs();
			//////////////////////////////Data export///////////////////////
			if (chkDataExport.Checked == true)
			{
				// With no export file chosen, export is switched off and the method returns before
				// the reading starts.
				if (DataExportDlg.fileName == null)
				{
					MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
					chkDataExport.Checked = false;
					return;
				}

				// The current rate and range values are copied to the export object before
				// StartDataExport runs.
				DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
				DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
				DataExportDlg.GRange = GRange;
				// Indexes 0 to 7 map to the bandwidth texts; any other index, including -1 when
				// nothing is selected, falls back to "7.81".
				switch (cbBandwidth.SelectedIndex)
				{
					case 0:
						{
							DataExportDlg.strBandwidth = "7.81";
							break;
						}
					case 1:
						{
							DataExportDlg.strBandwidth = "15.63";
							break;
						}
					case 2:
						{
							DataExportDlg.strBandwidth = "31.25";
							break;
						}
					case 3:
						{
							DataExportDlg.strBandwidth = "62.5";
							break;
						}
					case 4:
						{
							DataExportDlg.strBandwidth = "125";
							break;
						}
					case 5:
						{
							DataExportDlg.strBandwidth = "250";
							break;
						}
					case 6:
						{
							DataExportDlg.strBandwidth = "500";
							break;
						}
					case 7:
						{
							DataExportDlg.strBandwidth = "1000";
							break;
						}
					default:
						{
							DataExportDlg.strBandwidth = "7.81";
							break;
						}
				}
				// A mode not listed here is exported as NormalPower.
				switch (e_OpMode)
				{
					case te_BMA222Modes.NORMAL:
						{
							DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.NormalPower;
							break;
						}
					case te_BMA222Modes.LOWPOWER:
						{
							DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.LowPower;
							break;
						}
					case te_BMA222Modes.SUSPEND:
						{
							DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.Suspend;
							break;
						}
					default:
						{
							DataExportDlg.eOpMode = CDataExport_BMA222.OpMode.NormalPower;
							break;
						}
				}
				// Any exception from StartDataExport is treated like a missing file: the same
				// message is shown, export is unchecked and the method returns.
				try
				{
					DataExportDlg.StartDataExport();
				}
				catch
				{
					MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
					chkDataExport.Checked = false;
					return;
				}
			}
			////////////////////////////Data Export//////////////////////////
			BMA222_StartReadingData((UInt16)ReadOutRateInHundredsOfus);
			bDisplayData = true;
			// The gridline first-time flag and initial offset are reset, with the offset set
			// between resetting and starting the main plotter.
			GraphComponents_BMA250.Gridline.bFirstTime = true;
			BMA222_Plotter.Reset();
			GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
			BMA222_Plotter.Start();
			// Both interrupt plotters are reset and started together with the main plotter.
			BMA222_Plotter_Intr1.Reset();
			BMA222_Plotter_Intr1.Start();
			BMA222_Plotter_Intr2.Reset();
			BMA222_Plotter_Intr2.Start();
			ConnectedStatusTimer.Enabled = true;
			ConnectedStatusTimer.Start();
			LED_ConnStatus.Active = true;
			// The streaming flag is passed on to ProtocolHandler as well as kept here.
			st_bDataStreamingStatus = true;
			ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
			// While streaming, only Stop is enabled; Start, sensor reset and the bandwidth
			// selector stay disabled.
			btnStop.Enabled = true;
			btnStart.Enabled = false;
			btnResetSensor.Enabled = false;
			cbBandwidth.Enabled = false;
			lblBandwidth.Enabled = false;
		}

	}
}
