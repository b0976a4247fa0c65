/*
 * Checks that head, output, common and system settings keep what is written to them, and how
 * setting memories behave. Most tests pass lists of settings to ReadsBackWhatItWrites, where Whole
 * or Fraction gives each setting a distinct value on each head or output. Offset reads an output's
 * offset, and ChangeMemory switches the active memory. The memory tests combine the two to show
 * how saving, copying, initialising and Init change the offset that is seen.
 */
using System;
using HLC2DllConnect;
using Xunit;
using static HLC2DllConnect.HLC2DllWrapper;

namespace HLC2DllConnect.Tests
{
	public class SettingsTests : OpenController
	{
		[Fact]
		public void HeadSettingsReadBackOnBothHeads()
		{
			ReadsBackWhatItWrites<uint>(2, Whole, wrapper.HLC2_HeadSetupMode, wrapper.HLC2_HeadFloodLightAjust,
				wrapper.HLC2_HeadAlarmDelayTimes, wrapper.HLC2_HeadHMeasureMode, wrapper.HLC2_HeadMeasureWorkBasis,
				wrapper.HLC2_HeadLaserOff, wrapper.HLC2_HeadPeakSearchMinLevel, wrapper.HLC2_HeadEmissionAdjustmentAreaA,
				wrapper.HLC2_HeadEmissionAdjustmentAreaB, wrapper.HLC2_HeadMedianFilter,
				wrapper.HLC2_HeadMeasuringRangePointA, wrapper.HLC2_HeadMeasuringRangePointB);
		}

		[Fact]
		public void CalibrationValuesAndCommandsReadBackOnBothHeads()
		{
			ReadsBackWhatItWrites<double>(2, Fraction, wrapper.HLC2_HeadCalibMeasureValueA, wrapper.HLC2_HeadCalibCorrectValueA,
				wrapper.HLC2_HeadCalibMeasureValueB, wrapper.HLC2_HeadCalibCorrectValueB);
			// The Exec commands read back like settings; for example, Whole writes
			// ExecCaliburation 1 on head 0 and 101 on head 1.
			ReadsBackWhatItWrites<uint>(2, Whole, wrapper.HLC2_ExecCaliburation, wrapper.HLC2_ExecFloodLight);
		}

		[Fact]
		public void OutputSettingsReadBackOnBothOutputs()
		{
			ReadsBackWhatItWrites<uint>(2, Whole, wrapper.HLC2_OutPattern, wrapper.HLC2_OutMeasureWork,
				wrapper.HLC2_OutReflectionCalc, wrapper.HLC2_OutZeroSet, wrapper.HLC2_OutTiming, wrapper.HLC2_OutReset,
				wrapper.HLC2_OutHold, wrapper.HLC2_OutMeasureMode, wrapper.HLC2_OutFilterSelect,
				wrapper.HLC2_OutAverageTimes, wrapper.HLC2_OutCutOffCycle, wrapper.HLC2_OutDispDigit);
			ReadsBackWhatItWrites<double>(2, Fraction, wrapper.HLC2_OutReflectionRate, wrapper.HLC2_OutSpan,
				wrapper.HLC2_OutOffsetInput);
		}

		[Fact]
		public void AnalogScalingAndAlarmOutputsReadBackOnBothOutputs()
		{
			ReadsBackWhatItWrites<double>(2, Fraction, wrapper.HLC2_OutScalingMeasureValueA,
				wrapper.HLC2_OutScalingMeasureValueB, wrapper.HLC2_OutScalingVoltageValueA,
				wrapper.HLC2_OutScalingVoltageValueB, wrapper.HLC2_OutFixedValueInput, wrapper.HLC2_OutAnalogOutOnUnfixed);
			ReadsBackWhatItWrites<uint>(2, Whole, wrapper.HLC2_OutAnalogOutOnAlarm, wrapper.HLC2_OutDegitalOutOnAlarm,
				wrapper.HLC2_OutAlarmDelayChange);
			// ExecAnalogScaling takes plain values with no ref, so only its return code is
			// checked.
			Assert.Equal(0u, wrapper.HLC2_ExecAnalogScaling(handle, 1, 1, 1, 0));
		}

		[Fact]
		public void CommonSettingsReadBack()
		{
			ReadsBackWhatItWrites(1, Whole, Single(wrapper.HLC2_CmnSamplingCycle), Single(wrapper.HLC2_CmnPreventInterference),
				Single(wrapper.HLC2_CmnTerminalInputCtrl), Single(wrapper.HLC2_CmnTerminalInputChattering),
				Single(wrapper.HLC2_CmnOffDaley));
		}

		[Fact]
		public void SystemSettingsReadBack()
		{
			ReadsBackWhatItWrites(1, Whole, Single(wrapper.HLC2_SysRs232cBaudrate), Single(wrapper.HLC2_SysRs232cDataLen),
				Single(wrapper.HLC2_SysRs232cParity), Single(wrapper.HLC2_SysRs232cOutMode),
				Single(wrapper.HLC2_SysRs232cOutType), Single(wrapper.HLC2_SysMeasureUpdateCycle),
				Single(wrapper.HLC2_SysConsoleStartNo), Single(wrapper.HLC2_SysConsolePanelLock));
		}

		private double Offset(uint outVal)
		{
			// NaN start: a success that writes nothing fails the comparisons that use Offset.
			double offset = double.NaN;
			Assert.Equal(0u, wrapper.HLC2_OutOffsetInput(handle, outVal, 0, ref offset, 0));
			return offset;
		}

		private void ChangeMemory(uint memNo)
		{
			// io 1 switches the memory; io 0 instead writes the current memory number back.
			Assert.Equal(0u, wrapper.HLC2_ExecMemChange(handle, 1, ref memNo, 0));
		}

		[Fact]
		public void MemoriesHoldTheirOwnSettings()
		{
			ReadsBackWhatItWrites(1, Whole, Single(wrapper.HLC2_SysMemChangePriority));
			double offset = 1.5;
			uint select = 1, current = 0;
			ChangeMemory(1);
			Assert.Equal(0u, wrapper.HLC2_ExecMemChange(handle, 0, ref current, 0));
			Assert.Equal(1u, current);
			Assert.Equal(0u, wrapper.HLC2_OutOffsetInput(handle, 0, 1, ref offset, 0));
			// Saved while in memory 1. Switching back shows memory 0 still at offset 0, so each
			// memory keeps its own offset.
			Assert.Equal(0u, wrapper.HLC2_ExecMemSave(handle, ref select, 0));
			ChangeMemory(0);
			Assert.Equal(0.0, Offset(0));

			// Copying memory 1 into memory 0 brings the 1.5 offset into memory 0.
			HLC2_MEMCOPY copy = new HLC2_MEMCOPY { setMemFrom = 1, setMemTo = 0, memCopyCom = 1 };
			Assert.Equal(0u, wrapper.HLC2_ExecMemCopy(handle, ref copy, 0));
			Assert.Equal(1.5, Offset(0));
			// Copying the output configuration with select 1 puts OUT1's offset 1.5 on OUT2.
			Assert.Equal(0u, wrapper.HLC2_ExecOutConfigCopy(handle, ref select, 0));
			Assert.Equal(1.5, Offset(1));

			// With select 1, memory 0 returns to offset 0 while memory 1 still holds 1.5. Select 2
			// then clears memory 1, the current memory, as well.
			Assert.Equal(0u, wrapper.HLC2_ExecMemInitialize(handle, ref select, 0));
			Assert.Equal(0.0, Offset(0));
			ChangeMemory(1);
			Assert.Equal(1.5, Offset(0));
			select = 2;
			Assert.Equal(0u, wrapper.HLC2_ExecMemInitialize(handle, ref select, 0));
			Assert.Equal(0.0, Offset(0));
		}

		[Fact]
		public void InitPutsSettingsAndTheMemoryBack()
		{
			double offset = 2.5;
			// After Init, the current memory is 0 again, and the 2.5 written in memory 3 is gone.
			ChangeMemory(3);
			Assert.Equal(0u, wrapper.HLC2_OutOffsetInput(handle, 1, 1, ref offset, 0));
			Assert.Equal(0u, wrapper.HLC2_Init(handle));
			uint current = 9;
			Assert.Equal(0u, wrapper.HLC2_ExecMemChange(handle, 0, ref current, 0));
			Assert.Equal(0u, current);
			ChangeMemory(3);
			Assert.Equal(0.0, Offset(1));
		}

		[Fact]
		public void HeadOutputIoOrMemoryOutOfRangeIsAnInvalidParameter()
		{
			// memNo 16 is refused both by the memory change and as a copy target, while memories 1
			// and 3 are accepted above.
			uint value = 1, memNo = 16;
			double number = 1;
			uint invalid = (uint)HLC2_INVALID_PARAMETER;
			Assert.Equal(invalid, wrapper.HLC2_HeadMedianFilter(handle, 2, 1, ref value, 0));
			Assert.Equal(invalid, wrapper.HLC2_HeadCalibMeasureValueA(handle, 2, 0, ref number, 0));
			Assert.Equal(invalid, wrapper.HLC2_OutSpan(handle, 2, 1, ref number, 0));
			// Unit 0 is valid here, so the refusal comes from io 2.
			Assert.Equal(invalid, wrapper.HLC2_OutPattern(handle, 0, 2, ref value, 0));
			// This setting takes no head or output, so 2 is passed as io and refused.
			Assert.Equal(invalid, wrapper.HLC2_CmnSamplingCycle(handle, 2, ref value, 0));
			Assert.Equal(invalid, wrapper.HLC2_ExecMemChange(handle, 1, ref memNo, 0));
			HLC2_MEMCOPY copy = new HLC2_MEMCOPY { setMemFrom = 0, setMemTo = 16, memCopyCom = 1 };
			Assert.Equal(invalid, wrapper.HLC2_ExecMemCopy(handle, ref copy, 0));
		}
	}
}
