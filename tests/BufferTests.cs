/*
 * Exercises buffering on the controller that OpenController opens. Run stores a point count and
 * starts a run, and Exec starts (1) or stops (0) it. Watch reads one output's state, final point
 * and trigger count, plus whether buffering is running. Recorded points are read in normal, rapid
 * and binary form and checked against each other, against span and offset, under a comma-decimal
 * culture, and against ranges beyond what was recorded.
 */
using System;
using System.Linq;
using HLC2DllConnect;
using Xunit;
using static HLC2DllConnect.HLC2DllWrapper;

namespace HLC2DllConnect.Tests
{
	public class BufferTests : OpenController
	{
		private void Exec(uint status)
		{
			Assert.Equal(0u, wrapper.HLC2_ExecBuffering(handle, 1, ref status, 0));
		}

		private void Run(uint points)
		{
			Assert.Equal(0u, wrapper.HLC2_BufferStoreNum(handle, 1, ref points, 0));
			Exec(1);
		}

		private uint[] Watch(uint outVal)
		{
			// Starting at 9 rather than 0 means a call that reports success without writing its
			// value shows up as a mismatch.
			uint state = 9, final = 9, count = 9, going = 9;
			Assert.Equal(0u, wrapper.HLC2_GetBufferState(handle, outVal, ref state, 0));
			Assert.Equal(0u, wrapper.HLC2_GetBufferFinalDataPoint(handle, outVal, ref final, 0));
			Assert.Equal(0u, wrapper.HLC2_GetBufferTriggerCount(handle, outVal, ref count, 0));
			// With io 0, ExecBuffering writes whether buffering is running into going instead of
			// starting or stopping it.
			Assert.Equal(0u, wrapper.HLC2_ExecBuffering(handle, 0, ref going, 0));
			return new[] { state, final, count, going };
		}

		[Fact]
		public void ARunsStateFinalPointAndTriggerCountFollow()
		{
			// Single adapts settings that take no head or output so they run as unit 0.
			ReadsBackWhatItWrites(1, Whole, Single(wrapper.HLC2_BufferingMode), Single(wrapper.HLC2_BufferingType),
				Single(wrapper.HLC2_BufferingRate), Single(wrapper.HLC2_BufferStoreNum),
				Single(wrapper.HLC2_BufferSampleTriggerStoreNum), Single(wrapper.HLC2_BufferTriggerPoint),
				Single(wrapper.HLC2_BufferTriggerDelay), Single(wrapper.HLC2_BufferSelfStop));
			ReadsBackWhatItWrites<uint>(2, Whole, wrapper.HLC2_BufferEventCondition);

			// Init follows the writes so that the first Watch sees a controller with nothing
			// buffered, no trigger and nothing running.
			Assert.Equal(0u, wrapper.HLC2_Init(handle));
			Assert.Equal(new uint[] { 0, 0, 0, 0 }, Watch(0));
			Run(10);
			// Each Watch row is {state, final point, trigger count, running}. After Run(10), both
			// outputs report 10 points and one trigger.
			Assert.Equal(new uint[] { 1, 10, 1, 1 }, Watch(0));
			Assert.Equal(new uint[] { 1, 10, 1, 1 }, Watch(1));
			Exec(0);
			uint outOne = 1;
			// With buffering type 1, the 4-point run changes only OUT1, giving final point 4 and
			// trigger count 2, while OUT2 keeps the first run's 10 points and count 1.
			Assert.Equal(0u, wrapper.HLC2_BufferingType(handle, 1, ref outOne, 0));
			Run(4);
			Assert.Equal(new uint[] { 1, 4, 2, 1 }, Watch(0));
			Assert.Equal(new uint[] { 1, 10, 1, 1 }, Watch(1));
			Exec(0);
			// After the stop, only the running flag is checked, and it reads 0.
			Assert.Equal(0u, Watch(0)[3]);
		}

		private double[] Normal(uint top, uint end)
		{
			// getData is sized end - top + 1 to hold the inclusive range; for example, 5 to 12
			// gives 8 values.
			WRAP_HLC2_BUFFERNORMAL normal = new WRAP_HLC2_BUFFERNORMAL { topPoint = top, endPoint = end, getData = new double[end - top + 1] };
			Assert.Equal(0u, wrapper.HLC2_GetBufferDataNormal(handle, 0, ref normal, 0));
			return normal.getData;
		}

		[Fact]
		public void BinaryNormalAndRapidReadTheSamePoints()
		{
			Run(20);
			// plain is read before span and offset change, so each point of the second run should
			// equal 2 * plain - 30.5.
			double[] plain = Normal(5, 12);
			double span = 2, offset = -30.5;
			Assert.Equal(0u, wrapper.HLC2_OutSpan(handle, 0, 1, ref span, 0));
			Assert.Equal(0u, wrapper.HLC2_OutOffsetInput(handle, 0, 1, ref offset, 0));
			Run(20);

			double[] normal = Normal(5, 12);
			WRAP_HLC2_BUFFERRAPID rapid = new WRAP_HLC2_BUFFERRAPID { topPoint = 5, endPoint = 12, getData = new double[8] };
			uint select = 0;
			Assert.Equal(0u, wrapper.HLC2_GetBufferDataRapid(handle, 0, ref rapid, ref select, 0));
			WRAP_HLC2_BUFFERBINARY binary = new WRAP_HLC2_BUFFERBINARY { topPoint = 5, endPoint = 12, binData = new uint[8] };
			Assert.Equal(0u, wrapper.HLC2_GetBufferBinaryData(handle, 0, ref binary, 0));

			Assert.Equal(normal, rapid.getData);
			// Binary data holds values as whole millionths. The uint is cast to int so that
			// negative values come back signed; for example, 0xFFFFFFFF gives -1 and then -1e-6.
			Assert.Equal(normal, binary.binData.Select(b => (int)b / 1e6));
			// A sorted copy equals the de-duplicated sequence only if the points are already
			// strictly increasing.
			Assert.Equal(normal.OrderBy(v => v), normal.Distinct());
			Assert.Equal(plain.Select(v => span * v + offset), normal, (a, b) => Math.Abs(a - b) < 2e-6);
			// The normal and rapid reads are repeated under ',' decimals and must give the same
			// numbers as before.
			WithCommaDecimals(() =>
			{
				Assert.Equal(normal, Normal(5, 12));
				Assert.Equal(0u, wrapper.HLC2_GetBufferDataRapid(handle, 0, ref rapid, ref select, 0));
				Assert.Equal(normal, rapid.getData);
			});
		}

		[Fact]
		public void ARangeOutsideTheRecordedPointsIsRefusedAndLeavesGetDataAsItWas()
		{
			Run(6);
			// Six points are recorded. The request 2..7 ends past them, 0..3 starts before point
			// 1, and 6..7 on output 1 also ends past them.
			uint invalid = (uint)HLC2_INVALID_PARAMETER, select = 0;
			WRAP_HLC2_BUFFERNORMAL normal = new WRAP_HLC2_BUFFERNORMAL { topPoint = 2, endPoint = 7, getData = new double[] { 1, 2, 3, 4, 5, 6 } };
			Assert.Equal(invalid, wrapper.HLC2_GetBufferDataNormal(handle, 0, ref normal, 0));
			// The prefilled markers must survive the refused call, so a failure leaves the
			// caller's array as it was.
			Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, normal.getData);
			WRAP_HLC2_BUFFERRAPID rapid = new WRAP_HLC2_BUFFERRAPID { topPoint = 0, endPoint = 3, getData = new double[] { 7, 8, 9, 10 } };
			Assert.Equal(invalid, wrapper.HLC2_GetBufferDataRapid(handle, 0, ref rapid, ref select, 0));
			Assert.Equal(new double[] { 7, 8, 9, 10 }, rapid.getData);
			WRAP_HLC2_BUFFERBINARY binary = new WRAP_HLC2_BUFFERBINARY { topPoint = 6, endPoint = 7, binData = new uint[] { 11, 12 } };
			Assert.Equal(invalid, wrapper.HLC2_GetBufferBinaryData(handle, 1, ref binary, 0));
			Assert.Equal(new uint[] { 11, 12 }, binary.binData);
		}
	}
}
