/*
 * ZalneLor: the tone-threshold viewer's job. KW_TTAudiometerViewer reads a DATAPACKET/ROW document
 * (left and right air, bone, masked and no-response points) and getTTChartBytes returns a JPEG of
 * the audiogram. The test finds the audiogram's grid in the picture (octaves 125 ... 16000 Hz
 * across, -20 ... 110 dB down) and looks for each ear's colour where each point belongs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using ZalneLor;

namespace Tests
{
	// With the other ZalneLor tests: libgdiplus' font lookup must not run on two threads at once.
	[Collection("ZalneLor")]
	public class ViewerChartsTests
	{
		// Every attribute the viewer reads is present: an absent one comes back as null, which the
		// viewer takes for a result. Left air is masked at 1000 Hz (the masking string of the other
		// attribute, as kuduXML writes it) and gives no response at 4000 Hz.
		private const string AUDIOGRAM =
			"<?xml version=\"1.0\" encoding=\"UTF-8\"?><DATAPACKET><METADATA><FIELDS /></METADATA><ROWDATA />" +
			"<ROW air_left=\"250;15|500;20|1000;30|2000;35|4000;90|\" marktype_air_left=\"250;0|500;0|1000;0|2000;0|4000;3|\"" +
			" air_right=\"250;0|500;5|1000;50|2000;55|4000;60|\" marktype_air_right=\"250;0|500;0|1000;0|2000;0|4000;0|\"" +
			" masking_max_air_left=\"1000;70\" masking_max_air_right=\"1000;60\"" +
			" bone_left=\"750;40|1500;45|\" marktype_bone_left=\"750;0|1500;0|\"" +
			" bone_right=\"750;-10|1500;5|\" marktype_bone_right=\"750;0|1500;0|\"" +
			" masking_max_bone_left=\"1500;50\" masking_max_bone_right=\"1500;50\"" +
			" ucl_left=\"\" ucl_right=\"\" mcl_left=\"\" mcl_right=\"\" bone_unmasked=\"\" marktype_bone_bilat=\"\" /></DATAPACKET>";

		[Fact]
		public void AudiogramJpegShowsEachPointWhereItBelongs()
		{
			byte[] jpeg;
			using (var viewer = new KW_TTAudiometerViewer())
			{
				viewer.setDataForTTViewer(AUDIOGRAM);
				viewer.setGraph();
				jpeg = viewer.getTTChartBytes();
			}
			Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));

			using (var picture = new Bitmap(new MemoryStream(jpeg)))
			{
				var grid = new Audiogram(picture);
				// Left ear blue: air (masked at 1000 Hz, no response at 4000 Hz) and bone.
				foreach (var point in new[] { (250, 15), (500, 20), (1000, 30), (2000, 35), (4000, 90), (750, 40), (1500, 45) })
					Assert.True(grid.Has(point.Item1, point.Item2, IsBlue), "left ear point " + point + " missing");
				// Right ear red: air (masked at 1000 Hz) and bone.
				foreach (var point in new[] { (250, 0), (500, 5), (1000, 50), (2000, 55), (4000, 60), (750, -10), (1500, 5) })
					Assert.True(grid.Has(point.Item1, point.Item2, IsRed), "right ear point " + point + " missing");
				// Nothing where no result was given, and no line leads to the no-response point.
				foreach (var point in new[] { (8000, 30), (125, 90), (3000, 90), (6000, 0) })
					Assert.False(grid.Has(point.Item1, point.Item2, c => IsBlue(c) || IsRed(c)), "unexpected point at " + point);
				Assert.False(grid.Has(2828, 62, IsBlue), "the no-response point is joined by a line");
			}
		}

		private static bool IsBlue(Color c) => c.B > 150 && c.B > c.R + 70 && c.B > c.G + 70;

		private static bool IsRed(Color c) => c.R > 150 && c.R > c.B + 70 && c.R > c.G + 70;

		/// <summary>
		/// The audiogram's scale read off the picture: the grey vertical grid lines are the octaves
		/// 125 ... 16000 Hz, the horizontal ones the levels -20 ... 110 dB in steps of 10.
		/// </summary>
		private class Audiogram
		{
			private readonly Bitmap picture;
			private readonly List<int> columns, rows;

			public Audiogram(Bitmap picture)
			{
				this.picture = picture;
				columns = Lines(picture.Width, picture.Height, (a, b) => picture.GetPixel(a, b));
				rows = Lines(picture.Height, picture.Width, (a, b) => picture.GetPixel(b, a));
				Assert.Equal(8, columns.Count);
				Assert.Equal(14, rows.Count);
			}

			// Lines across the picture whose median brightness is grey: the 1-pixel grid lines
			// (175, 175, 175) come out of the JPEG at about 215, the dotted minor ones at about 228.
			private static List<int> Lines(int length, int across, Func<int, int, Color> pixel)
			{
				var found = new List<int>();
				for (int a = 0; a < length; a++)
				{
					var brightness = new int[across];
					for (int b = 0; b < across; b++)
					{
						Color c = pixel(a, b);
						brightness[b] = (c.R + c.G + c.B) / 3;
					}
					Array.Sort(brightness);
					if (brightness[across / 2] < 222 && (found.Count == 0 || a - found[found.Count - 1] > 3))
						found.Add(a);
				}
				return found;
			}

			public bool Has(double frequency, double level, Func<Color, bool> colour)
			{
				double x = columns[0] + Math.Log(frequency / 125, 2) / 7 * (columns[7] - columns[0]);
				double y = rows[0] + (level + 20) / 130 * (rows[13] - rows[0]);
				for (int dx = -5; dx <= 5; dx++)
					for (int dy = -5; dy <= 5; dy++)
						if (colour(picture.GetPixel((int)Math.Round(x) + dx, (int)Math.Round(y) + dy)))
							return true;
				return false;
			}
		}
	}
}
