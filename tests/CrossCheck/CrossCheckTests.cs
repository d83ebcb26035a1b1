/*
 * BRINENOR: the cross-check over all frequencies of one side against the AudioTympCtrl and
 * CrossCheckCpp stand-ins (pass, deviation, retries of recoverable failures, level tables, native
 * errors), and the parsing of the native result text.
 */
using System;
using System.Linq;
using AudioTympCtrl;
using CrossCheckCS;
using Xunit;

namespace Tests
{
	// One class: the native stand-in holds a single sounding tone for the whole process.
	public class CrossCheckRunTests
	{
		[Fact]
		public void RightSidePassesAtEveryFrequencyAndCaptureIsRestored()
		{
			var audiometer = new AudiometerController { AudioCaptureLeftActive = true };
			using (var kw = new KW_CrossCheck())
			{
				var results = kw.RunAllFrequencies(audiometer, KW_CrossCheck.SIDE_RIGHT, null);
				Assert.Equal(new double[] { 125, 250, 500, 750, 1000, 1500, 2000, 3000, 4000, 6000, 8000 }, results.Select(r => r.TestFrequency));
				Assert.All(results, r => { Assert.Equal('R', r.Side); Assert.Equal("Pass", r.Result); Assert.Equal(r.TestFrequency, r.MeasuredFrequency); });
				Assert.True(kw.CheckIfPassed(results));
				Assert.Equal(100, kw.m_progress);
				Assert.True(audiometer.AudioCaptureLeftActive);
				Assert.False(audiometer.AudioCaptureRightActive);
			}
		}

		[Fact]
		public void LevelDeviationFailsThatFrequencyOnlyAndIsNotRetried()
		{
			var audiometer = new AudiometerController { LevelDrift_dB = 6, DriftFrequency = 4000 };
			using (var kw = new KW_CrossCheck())
			{
				var progress = new System.Collections.Generic.List<string>();
				var results = kw.RunAllFrequencies(audiometer, KW_CrossCheck.SIDE_LEFT, progress.Add);
				var failed = results.Single(r => r.Result != "Pass");
				Assert.Equal(4000, failed.TestFrequency);
				Assert.Equal(6, failed.AmplitudeDeviation);
				Assert.Equal("Amplitude Deviation Too High", failed.Reason);
				Assert.Equal(11, results.Count);
				Assert.False(kw.CheckIfPassed(results));
				Assert.EndsWith("Frequency: 4000Hz \nAmplitude Deviation Too High", progress[8]);
			}
		}

		[Theory]
		[InlineData(1, true)]   // the first retry hears the tone
		[InlineData(6, false)]  // the first try and all five retries miss it
		public void MissedToneIsRetriedFiveTimesAtTheSameFrequency(int droppedTones, bool passes)
		{
			var audiometer = new AudiometerController { DroppedTones = droppedTones };
			using (var kw = new KW_CrossCheck())
			{
				var results = kw.RunAllFrequencies(audiometer, KW_CrossCheck.SIDE_LEFT, null);
				Assert.Equal(11, results.Count);
				Assert.Equal(passes ? "Pass" : "Fail", results[0].Result);
				Assert.Equal(passes ? "None" : "SNR Too Low", results[0].Reason);
				Assert.All(results.Skip(1), r => Assert.Equal("Pass", r.Result));
			}
		}

		[Fact]
		public void HighFrequencyDeviceRunsSeventeenFrequenciesWithTheChosenLevelTable()
		{
			Environment.SetEnvironmentVariable("CROSSCHECK_HF", "1");
			KW_CrossCheck kw;
			try { kw = new KW_CrossCheck(); }
			finally { Environment.SetEnvironmentVariable("CROSSCHECK_HF", null); }
			using (kw)
			{
				Assert.True(kw.SetXcheckType('m'));
				Assert.Equal(17, kw.GetNumFrequencies());
				var results = kw.RunAllFrequencies(new AudiometerController(), KW_CrossCheck.SIDE_LEFT, null);
				// the stand-in's calibrated level is the played hearing level - 100 dB
				Assert.Equal(new double[] { 49, 56, 54, 58, 59, 53, 49, 45, 47, 41, 43, 46, 51, 42, 43, 34, 20 }, results.Select(r => r.CalibratedLevel + 100));
				Assert.Equal(16000, results[16].TestFrequency);
				Assert.True(kw.CheckIfPassed(results));
			}
		}

		[Fact]
		public void NativeErrorsAndReleasedHandlesThrow()
		{
			var kw = new KW_CrossCheck();
			Assert.True(kw.IsCrossCheckAvailable());
			var ex = Assert.Throws<KW_CrossCheckException>(() => kw.SetXcheckType('q'));
			Assert.Equal("Unknown X-check type", ex.Message);
			ex = Assert.Throws<KW_CrossCheckException>(() => kw.RunAllFrequencies(new AudiometerController(), 'X', null));
			Assert.Equal("<Audio Error> Unknown recording side", ex.Message);
			kw.Dispose();
			ex = Assert.Throws<KW_CrossCheckException>(() => kw.GetSerialNumber());
			Assert.Equal("Implementation was not initialized", ex.Message);
		}
	}

	public class CrossCheckResultTests
	{
		[Fact]
		public void ValuesAreTakenByPositionWithEitherDecimalSeparator()
		{
			System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
			var r = new KW_CrossCheckResult("Side=R;TestFrequency=1000,5;MeasuredFrequency=1001,0;CalibratedLevel=-45,0;MeasuredLevel=-44,5;MeasuredSNR=55,5;AmplitudeDeviation=0,5;Result=Pass;Reason=a=b;");
			Assert.Equal('R', r.Side);
			Assert.Equal(1000.5, r.TestFrequency);
			Assert.Equal(-44.5, r.MeasuredLevel);
			Assert.Equal(0.5, r.AmplitudeDeviation);
			Assert.Equal("Pass", r.Result);
			Assert.Equal("a=b", r.Reason);
			Assert.Equal("Side=R;TestFrequency=1000.5Hz;MeasuredFrequency=1001Hz;CalibratedLevel=-45dBFS;MeasuredLevel=-44.5dBFS;MeasuredSNR=55.5dB;AmplitudeDeviation=0.5dB;Result=Pass;Reason=a=b;", r.GetResultString());
		}

		[Theory]
		[InlineData("Side=L;TestFrequency=1000;MeasuredFrequency=1000;CalibratedLevel=-45;MeasuredLevel=-45;MeasuredSNR=55;AmplitudeDeviation=0;Result=Pass;", "Malformed Result From Cross Check")]
		[InlineData("Side=L;TestFrequency=1000;MeasuredFrequency=1000;CalibratedLevel=-45;MeasuredLevel=-45;MeasuredSNR=55;AmplitudeDeviation=0;Result=Pass;Reason=;", "Malformed Result String From Cross Check")]
		public void MissingOrEmptyValuesAreRejected(string text, string message)
		{
			var ex = Assert.Throws<KW_CrossCheckException>(() => new KW_CrossCheckResult(text));
			Assert.Equal(message, ex.Message);
		}
	}
}
