/*
 * Checks measured values and the judgements drawn from them on the first controller. Measure reads
 * one output's value, and OutAll reads both outputs' full data. Set writes a double setting
 * through its io 1 form. AssertStates reads the five state flags one call at a time and checks
 * they agree with OutAll. Other tests cover scaling by span and offset, the light level with the
 * laser off, and refusal of out-of-range indexes.
 */
using System;
using HLC2DllConnect;
using Xunit;
using static HLC2DllConnect.HLC2DllWrapper;

namespace HLC2DllConnect.Tests
{
	public class MeasureTests : OpenController
	{
		private double Measure(uint outVal)
		{
			// NaN start: a success that writes nothing fails the comparison below.
			double value = double.NaN;
			Assert.Equal(0u, wrapper.HLC2_GetMeasureValue(handle, outVal, ref value, 0));
			return value;
		}

		private void Set(UnitSetting<double> setting, uint outVal, double value)
		{
			Assert.Equal(0u, setting(handle, outVal, 1, ref value, 0));
		}

		private WRAP_HLC2_OUT_DATA[] OutAll()
		{
			WRAP_HLC2_OUTALL_DATA all = new WRAP_HLC2_OUTALL_DATA { OutDataWrap = new WRAP_HLC2_OUT_DATA[2] };
			Assert.Equal(0u, wrapper.HLC2_GetOutAll(handle, ref all, 0));
			return all.OutDataWrap;
		}

		[Fact]
		public void MeasuredValuesFollowSpanAndOffsetAndAgreeInEveryForm()
		{
			double a = Measure(0), b = Measure(1);
			Set(wrapper.HLC2_OutSpan, 0, 2);
			Set(wrapper.HLC2_OutOffsetInput, 0, -50.25);
			Set(wrapper.HLC2_OutSpan, 1, 0.5);
			Set(wrapper.HLC2_OutOffsetInput, 1, 20);
			double out1 = Measure(0), out2 = Measure(1);
			// Span multiplies and offset adds, compared to 9 decimal places; for example, a raw 10
			// with span 2 and offset -50.25 reads -30.25.
			Assert.Equal(2 * a - 50.25, out1, 9);
			Assert.Equal(0.5 * b + 20, out2, 9);
			// The chosen settings put OUT1 below zero and OUT2 above it, so the later reads cover
			// both signs.
			Assert.True(out1 < 0 && out2 > 0);

			double[] both = null;
			Assert.Equal(0u, wrapper.HLC2_Get2OutMeasureValue(handle, ref both, 0));
			WRAP_HLC2_OUT_DATA[] all = OutAll();
			// The two-output read only has to match the single reads within 1e-6, but OutAll must
			// match it exactly.
			Assert.Equal(out1, both[0], 1e-6);
			Assert.Equal(out2, both[1], 1e-6);
			Assert.Equal(both[0], all[0].numeric);
			Assert.Equal(both[1], all[1].numeric);
			WithCommaDecimals(() =>
			{
				double[] again = null;
				Assert.Equal(0u, wrapper.HLC2_Get2OutMeasureValue(handle, ref again, 0));
				Assert.Equal(both, again);
				Assert.Equal(both[1], OutAll()[1].numeric);
			});
		}

		private void AssertStates(uint outVal, int high, int go, int low, int alarm)
		{
			uint strobe = 9, hi = 9, ok = 9, lo = 9, alarmed = 9;
			Assert.Equal(0u, wrapper.HLC2_GetStrobeState(handle, outVal, ref strobe, 0));
			Assert.Equal(0u, wrapper.HLC2_GetHighState(handle, outVal, ref hi, 0));
			Assert.Equal(0u, wrapper.HLC2_GetGoState(handle, outVal, ref ok, 0));
			Assert.Equal(0u, wrapper.HLC2_GetLowState(handle, outVal, ref lo, 0));
			Assert.Equal(0u, wrapper.HLC2_GetAlarmState(handle, outVal, ref alarmed, 0));
			WRAP_HLC2_OUT_DATA data = OutAll()[outVal];
			// Strobe is expected on exactly when no alarm is set; for example, alarm 1 expects
			// strobe 0.
			Assert.Equal(new uint[] { (uint)(1 - alarm), (uint)high, (uint)go, (uint)low, (uint)alarm }, new[] { strobe, hi, ok, lo, alarmed });
			Assert.Equal(new uint[] { strobe, hi, ok, lo, alarmed }, new uint[] { data.strobeOut, data.highOut, data.goOut, data.lowOut, data.alarmOut });
		}

		[Fact]
		public void LimitsJudgeTheValueAndALaserOffGivesAnAlarm()
		{
			// Limits for both outputs are written and checked first, then OUT1's are overwritten
			// around its current value.
			ReadsBackWhatItWrites<double>(2, Fraction, wrapper.HLC2_OutDecisionMax, wrapper.HLC2_OutDecisionMin,
				wrapper.HLC2_OutDecisionHisMax, wrapper.HLC2_OutDecisionHisMin);
			double value = Measure(0);
			Set(wrapper.HLC2_OutDecisionMin, 0, value - 1);
			Set(wrapper.HLC2_OutDecisionMax, 0, value - 0.5);
			// Max set to value - 0.5 puts the value above it, giving HI.
			AssertStates(0, 1, 0, 0, 0);
			Set(wrapper.HLC2_OutDecisionMax, 0, value + 1);
			AssertStates(0, 0, 1, 0, 0);
			Set(wrapper.HLC2_OutDecisionMin, 0, value + 0.5);
			// Min value + 0.5 now sits above the value, giving LO even though max is value + 1.
			AssertStates(0, 0, 0, 1, 0);

			Assert.Equal(0u, wrapper.HLC2_Init(handle));
			AssertStates(1, 0, 1, 0, 0);
			uint off = 1;
			Assert.Equal(0u, wrapper.HLC2_HeadLaserOff(handle, 0, 1, ref off, 0));
			AssertStates(0, 0, 0, 0, 1);
			// Turning head 0's laser off alarms OUT1 only, while OUT2 still judges GO.
			AssertStates(1, 0, 1, 0, 0);
		}

		[Fact]
		public void TheLightLevelIsNoneWhileTheLaserIsOff()
		{
			// on starts at 0, so on > 0 shows the driver wrote a level.
			uint on = 0, off = 0, laserOff = 1;
			Assert.Equal(0u, wrapper.HLC2_GetLightWaveData(handle, 1, ref on, 0));
			Assert.Equal(0u, wrapper.HLC2_HeadLaserOff(handle, 1, 1, ref laserOff, 0));
			Assert.Equal(0u, wrapper.HLC2_GetLightWaveData(handle, 1, ref off, 0));
			Assert.True(on > 0);
			Assert.Equal(0u, off);
		}

		[Fact]
		public void MeasuringCallsRefuseOutputsAndHeadsOutOfRange()
		{
			uint status = 0;
			double value = 0;
			// Outputs and heads are 0 and 1, so 2 is the first index refused.
			Assert.Equal((uint)HLC2_INVALID_PARAMETER, wrapper.HLC2_GetMeasureValue(handle, 2, ref value, 0));
			Assert.Equal((uint)HLC2_INVALID_PARAMETER, wrapper.HLC2_GetGoState(handle, 2, ref status, 0));
			Assert.Equal((uint)HLC2_INVALID_PARAMETER, wrapper.HLC2_GetLightWaveData(handle, 2, ref status, 0));
		}
	}
}
