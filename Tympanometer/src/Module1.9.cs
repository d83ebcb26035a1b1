/*
 * Reads fields at fixed byte offsets of native test, tympanogram, preference and container
 * structures, and turns one test result into a chart. The plotting path fills the point collection
 * through PlotSamples, clears the chart's annotations, then adds each marker through
 * AddLineAnnotation, which labels through AddTextAnnotation. All annotations are placed in axis
 * units of the chart's first chart area. Most other helpers work on vector-like layouts of three
 * pointers (first, last, end of capacity) that allocate, zero, copy and release buffers. A small
 * tracker records whether an assigned state value differs from the one before it. The A, B and C
 * initializer groups assign the same static fields from the same calls.
 */
using System;
using System.CodeDom;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

internal partial class Module1
{
	/// <summary>
	/// Reads the 64-bit integer at byte offset 48. The getters for offsets 48 to 72 read longs and
	/// those for 80 to 112 read doubles, matching the layout CopyTestResult copies field by field.
	/// </summary>
	internal static unsafe long GetOnsetDelay(IEC60645_5_5p1p6_Test* test)
	{
		long value = *(long*)((int)test + 48);
		return value;
	}
	internal static unsafe long GetOnsetWindow(IEC60645_5_5p1p6_Test* test)
	{
		long value = *(long*)((int)test + 56);
		return value;
	}
	internal static unsafe long GetOffsetDelay(IEC60645_5_5p1p6_Test* test)
	{
		long value = *(long*)((int)test + 64);
		return value;
	}
	internal static unsafe long GetOffsetWindow(IEC60645_5_5p1p6_Test* test)
	{
		long value = *(long*)((int)test + 72);
		return value;
	}
	/// <summary>
	/// The doubles from offset 80 on are volumes and deviations; the plot uses them directly as y
	/// values.
	/// </summary>
	internal static unsafe double GetInitialVolume(IEC60645_5_5p1p6_Test* test)
	{
		double value = *(double*)((int)test + 80);
		return value;
	}
	internal static unsafe double GetResponseVolume(IEC60645_5_5p1p6_Test* test)
	{
		double value = *(double*)((int)test + 88);
		return value;
	}
	internal static unsafe double GetResponseChange(IEC60645_5_5p1p6_Test* test)
	{
		double value = *(double*)((int)test + 96);
		return value;
	}
	internal static unsafe double GetOvershoot(IEC60645_5_5p1p6_Test* test)
	{
		double value = *(double*)((int)test + 104);
		return value;
	}
	internal static unsafe double GetUndershoot(IEC60645_5_5p1p6_Test* test)
	{
		double value = *(double*)((int)test + 112);
		return value;
	}
	/// <summary>
	/// Builds a composite format with one "0" per decimal, so n_decimals 2 gives "{0:0.00}" and
	/// 1.234 prints as "1.23". string.Format without a provider uses the current culture, so the
	/// decimal separator follows the user's locale.
	/// </summary>
	internal static string DoubleToString(double d, int n_decimals)
	{
		string format = null;
		format = "{0:0.";
		for (int i = 0; i != n_decimals; i = i + 1)
		{
			format = format + "0";
		}
		format = format + "}";
		string result = string.Format(format, d);
		return result;
	}
	/// <summary>
	/// The anchor is in data coordinates of the first chart area's axes, and BottomCenter puts the
	/// text centred just above that point. The chart must have at least one chart area.
	/// </summary>
	internal static void AddTextAnnotation(Chart chart, string text, double x, double y)
	{
		TextAnnotation annotation = null;
		annotation = new TextAnnotation();
		annotation.Text = text;
		annotation.AnchorX = x;
		annotation.AnchorY = y;
		annotation.AnchorAlignment = ContentAlignment.BottomCenter;
		annotation.AxisX = chart.ChartAreas[0].AxisX;
		annotation.AxisY = chart.ChartAreas[0].AxisY;
		chart.Annotations.Add(annotation);
	}
	/// <summary>
	/// Setting IsSizeAlwaysRelative to false makes Width and Height axis units rather than
	/// percentages. A width of 0 therefore draws a vertical line and a height of 0 a horizontal
	/// one. For example, x 0.1, y 0.5, width 0 and height 1.66 draws from 0.5 up to 2.16 and puts
	/// any label at (0.1, 1.33).
	/// </summary>
	internal static void AddLineAnnotation(Chart chart, double x, double y, double width, double height, string text, Color color)
	{
		LineAnnotation annotation = null;
		annotation = new LineAnnotation();
		annotation.AxisX = chart.ChartAreas[0].AxisX;
		annotation.AxisY = chart.ChartAreas[0].AxisY;
		annotation.IsSizeAlwaysRelative = false;
		annotation.X = x;
		annotation.Y = y;
		annotation.Height = height;
		annotation.Width = width;
		annotation.LineColor = color;
		chart.Annotations.Add(annotation);
		// Null or empty text adds the line alone, with no label.
		if (!string.IsNullOrEmpty(text))
		{
			AddTextAnnotation(chart, text, x + width / 2, y + height / 2);
		}
	}
	/// <summary>
	/// The test result starts with its sample container, viewed here and in the plot as std.uc, so
	/// only that leading member is handed on.
	/// </summary>
	internal static unsafe void DestroyTestResult(IEC60645_5_5p1p6_Test* test)
	{
		kaj((std.uc*)test);
	}
	/// <summary>
	/// The leading sample container goes through omk first. Then every scalar field from offset 16
	/// to 112 is copied with its own width (longs at 16, 24 and 48 to 72; doubles at 32, 40 and 80
	/// to 112).
	/// </summary>
	internal static unsafe IEC60645_5_5p1p6_Test* CopyTestResult(IEC60645_5_5p1p6_Test* target, IEC60645_5_5p1p6_Test* source)
	{
		omk((std.uc*)target, (std.uc*)source);
		*(long*)((int)target + 16) = *(long*)((int)source + 16);
		*(long*)((int)target + 24) = *(long*)((int)source + 24);
		*(double*)((int)target + 32) = *(double*)((int)source + 32);
		*(double*)((int)target + 40) = *(double*)((int)source + 40);
		*(long*)((int)target + 48) = *(long*)((int)source + 48);
		*(long*)((int)target + 56) = *(long*)((int)source + 56);
		*(long*)((int)target + 64) = *(long*)((int)source + 64);
		*(long*)((int)target + 72) = *(long*)((int)source + 72);
		*(double*)((int)target + 80) = *(double*)((int)source + 80);
		*(double*)((int)target + 88) = *(double*)((int)source + 88);
		*(double*)((int)target + 96) = *(double*)((int)source + 96);
		*(double*)((int)target + 104) = *(double*)((int)source + 104);
		*(double*)((int)target + 112) = *(double*)((int)source + 112);
		// Returning the target lets the call be chained like an assignment.
		IEC60645_5_5p1p6_Test* result = target;
		return result;
	}
	/// <summary>
	/// Draws the samples with x scaled by 0.001, then rebuilds every annotation from the result's
	/// fields. The stimulus markers run from the initial volume up to top minus margin. With an
	/// initial volume of 0.5, the height is 2.18 - 0.5 - 0.02 = 1.66, so each red line ends at
	/// 2.16.
	/// </summary>
	internal static unsafe void PlotIEC60656_5_5p1p6_TestResult(IEC60645_5_5p1p6_Test* tr, DataPointCollection points, Chart chart)
	{
		PlotSamples((std.uc*)tr, points, 0.001, true);
		// Clearing first keeps repeated plots from stacking old markers on top of the new ones.
		chart.Annotations.Clear();
		double top = 2.18;
		double margin = 0.02;
		{
			double startHeight = top - GetInitialVolume(tr) - margin;
			double startY = GetInitialVolume(tr);
			// The marker position is scaled by 0.001 while the label prints the raw value. ols 250
			// gives x 0.25 and the label "Indicated stimulus start: 250 ms".
			double startX = ols(tr) * 0.001;
			AddLineAnnotation(chart, startX, startY, 0d, startHeight, "", Color.Red);
			double startLabelX = ols(tr) / 1000d;
			string startUnit = " ms";
			string startTime = System.Convert.ToString(ols(tr));
			string startLabel = "Indicated stimulus start: " + startTime + startUnit;
			// Anchored at the top value 2.18, so the label sits just above the end of the red
			// line.
			AddTextAnnotation(chart, startLabel, startLabelX, 2.18);
			double endHeight = top - GetInitialVolume(tr) - margin;
			double endY = GetInitialVolume(tr);
			double endX = olt(tr) * 0.001;
			AddLineAnnotation(chart, endX, endY, 0d, endHeight, "", Color.Red);
			double endLabelX = olt(tr) / 1000d;
			string endUnit = " ms";
			// The end label shows only the time and unit, with no prefix text.
			string endLabel = System.Convert.ToString(olt(tr)) + endUnit;
			AddTextAnnotation(chart, endLabel, endLabelX, 2.18);
		}
		// The 10 % and 90 % lines span from stimulus start to the end of the offset window. With
		// ols 100, olt 600, offset delay 20 and window 50, they run from x 0.1 to 0.67, a width of
		// 0.57.
		double levelStartX = ols(tr) * 0.001;
		double levelEndX = (olt(tr) + GetOffsetDelay(tr) + GetOffsetWindow(tr)) * 0.001;
		double levelWidth = levelEndX - levelStartX;
		// The two levels come from olu and olv. Each label sits at the middle of its line.
		AddLineAnnotation(chart, levelStartX, olu(tr), levelWidth, 0d, "10 %", Color.Black);
		AddLineAnnotation(chart, levelStartX, olv(tr), levelWidth, 0d, "90 %", Color.Black);
		string volumeUnit = " cm3";
		string volumeText = DoubleToString(GetInitialVolume(tr), 2);
		string volumeLabel = "Initial Volume " + volumeText + volumeUnit;
		// The initial-volume line runs from x 0 to 0.4. Its label is rounded to two decimals, so
		// 0.4567 shows as "Initial Volume 0.46 cm3".
		AddLineAnnotation(chart, 0d, GetInitialVolume(tr), 0.4, 0d, volumeLabel, Color.Black);
		// The window ticks are vertical from y 1.8 to 2.15. Black marks where a window starts
		// (after its delay) and green marks where it ends. With ols 100, onset delay 10 and window
		// 30, the ticks fall at 0.11 and 0.14.
		double onsetX = (ols(tr) + GetOnsetDelay(tr)) * 0.001;
		AddLineAnnotation(chart, onsetX, 1.8, 0d, 0.35, "", Color.Black);
		double onsetEndX = (ols(tr) + GetOnsetDelay(tr) + GetOnsetWindow(tr)) * 0.001;
		AddLineAnnotation(chart, onsetEndX, 1.8, 0d, 0.35, "", Color.Green);
		double offsetX = (olt(tr) + GetOffsetDelay(tr)) * 0.001;
		AddLineAnnotation(chart, offsetX, 1.8, 0d, 0.35, "", Color.Black);
		double offsetEndX = (olt(tr) + GetOffsetDelay(tr) + GetOffsetWindow(tr)) * 0.001;
		AddLineAnnotation(chart, offsetEndX, 1.8, 0d, 0.35, "", Color.Green);
		// Overshoot is drawn below the response volume (1.2 - 0.1 gives y 1.1), starting at the
		// level start. Undershoot is drawn above the initial volume, starting where the level
		// lines end. Both lines are 0.5 wide.
		double overshootY = GetResponseVolume(tr) - GetOvershoot(tr);
		AddLineAnnotation(chart, levelStartX, overshootY, 0.5, 0d, "Overshoot", Color.Black);
		double undershootY = GetInitialVolume(tr) + GetUndershoot(tr);
		AddLineAnnotation(chart, levelEndX, undershootY, 0.5, 0d, "Undershoot", Color.Black);
	}
	/// <summary>
	/// kbs runs on the target before the allocator step and mzw, so that order must be kept. The
	/// equal-allocators tag only selects this signature; its value is never read.
	/// </summary>
	internal static unsafe void MoveAssignSamples(std.uc* target, std.uc* _Right, std._Equal_allocators unnamed001)
	{
		kbs(target);
		std.vn* rightAllocator = tpk(_Right);
		MoveAllocator(tpk(target), rightAllocator);
		mzw((std.wi*)target, (std.wi*)_Right);
	}
	/// <summary>
	/// Clears the points first, so the collection always holds exactly ods(samples) points
	/// afterwards. Each element holds a 64-bit x at offset 0 and a double y at offset 8.
	/// </summary>
	internal static unsafe void PlotSamples(std.uc* samples, DataPointCollection points, double x_scale, bool normalize_x_to_0)
	{
		points.Clear();
		long origin = 0;
		if (normalize_x_to_0 && ods(samples) != 0)
		{
			origin = *(long*)odr(samples, 0);
		}
		for (uint index = 0; index != ods(samples); index = index + 1)
		{
			// When origin is 0, x is the raw value times x_scale: 1500 with a scale of 0.001
			// gives 1.5.
			double y = *(double*)((int)odr(samples, index) + 8), x = (*(long*)odr(samples, index) - origin) * x_scale;
			points.AddXY(x, y);
		}
	}
	internal static unsafe std.uc* ForwardSamples(std.uc* _Val)
	{
		std.uc* result = _Val;
		return result;
	}
	/// <summary>
	/// Only _Right is passed on; _Left is not read.
	/// </summary>
	internal static unsafe void MoveAllocator(std.vn* _Left, std.vn* _Right)
	{
		nav(_Right);
	}
	/// <summary>
	/// The container's first field is the pointer to its first element.
	/// </summary>
	internal static unsafe ud* GetFirstSample(std.uc* samples)
	{
		ud* first;
		first = *(ud**)samples;
		return first;
	}
	/// <summary>
	/// Each initializer sets one static field from its paired call. Calling one again re-evaluates
	/// the call and overwrites the field.
	/// </summary>
	internal static unsafe void InitializeGlobalA01()
	{
		crh = kni();
	}
	internal static unsafe void InitializeGlobalA02()
	{
		crf = knh();
	}
	internal static unsafe void InitializeGlobalA03()
	{
		crd = kog();
	}
	internal static unsafe void InitializeGlobalA04()
	{
		crb = kof();
	}
	internal static unsafe void InitializeGlobalA05()
	{
		cqp = kqq();
	}
	internal static unsafe void InitializeGlobalA06()
	{
		cqn = kqp();
	}
	internal static unsafe void InitializeGlobalA07()
	{
		cpk = kwr();
	}
	internal static unsafe void InitializeGlobalA08()
	{
		cpi = kwq();
	}
	internal static unsafe void InitializeGlobalA09()
	{
		cpg = kxp();
	}
	internal static unsafe void InitializeGlobalA10()
	{
		cpe = kxo();
	}
	internal static unsafe void InitializeGlobalA11()
	{
		coe = lan();
	}
	internal static unsafe void InitializeGlobalA12()
	{
		coc = lam();
	}
	internal static unsafe void InitializeGlobalA13()
	{
		coa = lbl();
	}
	internal static unsafe void InitializeGlobalA14()
	{
		cny = lbk();
	}
	internal static unsafe void InitializeGlobalA15()
	{
		cnm = lel();
	}
	internal static unsafe void InitializeGlobalA16()
	{
		cnk = lek();
	}
	internal static unsafe void InitializeGlobalA17()
	{
		cmy = lgj();
	}
	internal static unsafe void InitializeGlobalA18()
	{
		cmw = lgi();
	}
	internal static unsafe void InitializeGlobalA19()
	{
		cly = lyd();
	}
	internal static unsafe void InitializeGlobalA20()
	{
		clw = lyc();
	}
	internal static unsafe void InitializeGlobalA21()
	{
		clu = lzb();
	}
	internal static unsafe void InitializeGlobalA22()
	{
		cls = lza();
	}
	internal static unsafe void InitializeGlobalA23()
	{
		clg = mcp();
	}
	internal static unsafe void InitializeGlobalA24()
	{
		cle = mco();
	}
	internal static unsafe void InitializeGlobalA25()
	{
		ckg = mld();
	}
	internal static unsafe void InitializeGlobalA26()
	{
		cke = mlc();
	}
	internal static unsafe void InitializeGlobalA27()
	{
		ckc = mmb();
	}
	internal static unsafe void InitializeGlobalA28()
	{
		cka = mma();
	}
	internal static unsafe void InitializeGlobalA29()
	{
		cjo = mqa();
	}
	internal static unsafe void InitializeGlobalA30()
	{
		cjm = mpz();
	}
	/// <summary>
	/// Each double is truncated to int and then narrowed to a 16-bit field at offsets 0, 2 and 4,
	/// so 1000.7 is stored as 1000. In the default unchecked context, 40000 wraps to -25536.
	/// </summary>
	internal static unsafe TestProtocol* InitTestProtocol(TestProtocol* protocol, double fi, double P_positive_i, double P_negative_i)
	{
		*(short*)protocol = (short)((int)fi);
		*(short*)((int)protocol + 2) = (short)((int)P_positive_i);
		*(short*)((int)protocol + 4) = (short)((int)P_negative_i);
		return protocol;
	}
	/// <summary>
	/// Returns a pointer into the preferences, not a copy, so writes through it (for example by
	/// toggle) change the stored flag. Flags B and C use offsets 224 and 280 the same way.
	/// </summary>
	internal static unsafe bool* GetPreferenceFlagA(UserPreferences* preferences)
	{
		bool* flag = (bool*)((int)preferences + 168);
		return flag;
	}
	/// <summary>
	/// Clicks whichever of the two buttons is not checked. PerformClick raises Click as a user
	/// click would, so the buttons' handlers run.
	/// </summary>
	internal static void ToggleRadioButton(RadioButton rb1, RadioButton rb2)
	{
		if (rb1.Checked)
		{
			rb2.PerformClick();
		}
		else
		{
			rb1.PerformClick();
		}
	}
	/// <summary>
	/// Walks the tree depth first, scaling children before their parent. Each new font gets only
	/// the family name and the scaled size, so scaling 10 pt by 1.25 twice gives 15.625 pt.
	/// Repeated calls compound.
	/// </summary>
	internal static void ResizeFont(Control.ControlCollection coll, float scaleFactor)
	{
		Control control = null;
		for (int index = 0; index < coll.Count; index = index + 1)
		{
			control = coll[index];
			if (control.HasChildren) { ResizeFont(control.Controls, scaleFactor); }
			control.Font = new Font(control.Font.FontFamily.Name, (float)((double)control.Font.Size * scaleFactor));
		}
	}
	/// <summary>
	/// Only the member at byte offset 4 is passed to nwo; the first four bytes are left alone.
	/// </summary>
	internal static unsafe void DestroyCalibrationData(TCalibrationData* data)
	{
		nwo((std.ty*)((int)data + 4));
	}
	/// <summary>
	/// Byte 0 is set to 1 and byte 2 to 0, the same pattern InitStateTracker uses with its flag at
	/// offset 8.
	/// </summary>
	internal static unsafe akv* InitFlagTracker(akv* tracker)
	{
		*(sbyte*)tracker = 1;
		*(sbyte*)((int)tracker + 2) = 0;
		return tracker;
	}
	internal static unsafe void ReleaseHolder(std.aoy* holder)
	{
		ReleaseOwned((std.aoz*)holder);
	}
	/// <summary>
	/// No range check is made, unlike TympanogramAt and SampleAt, so _Pos must be below the
	/// vector's size.
	/// </summary>
	internal static unsafe byte* ByteAt(std.ty* bytes, uint _Pos)
	{
		byte* element;
		element = *(byte**)bytes + _Pos;
		return element;
	}
	internal static unsafe std.tz* GetAllocatorSelf(std.tz* allocator)
	{
		return allocator;
	}
	/// <summary>
	/// A zero handle at offset 4 means nothing is held, so ndn is called only when it is nonzero.
	/// The field itself is not reset here.
	/// </summary>
	internal static unsafe void ReleaseOwned(std.aoz* holder)
	{
		if (*(int*)((int)holder + 4) != 0)
		{
			ndn(*(int*)((int)holder + 4));
		}
	}
	/// <summary>
	/// The holder's first field is the preferences pointer, which GetPointer reads.
	/// </summary>
	internal static unsafe UserPreferences* GetPreferences(std.aoy* holder)
	{
		UserPreferences* preferences = GetPointer((std.aoz*)holder);
		return preferences;
	}
	/// <summary>
	/// The forwarded allocator result is discarded. The three pointers are zeroed, so the pair
	/// starts empty with no buffer.
	/// </summary>
	internal static unsafe std.wz* InitByteVectorPair(std.wz* pair, std._One_then_variadic_args_t unnamed000, std.tz* _Val1)
	{
		ForwardByteAllocator(_Val1);
		ClearVectorPointers((std.xo*)pair);
		return pair;
	}
	/// <summary>
	/// A zero buffer pointer is skipped, so calling this on an empty buffer does nothing.
	/// </summary>
	internal static unsafe void FreeBuffer(std.xn* buffer)
	{
		if (*(int*)buffer != 0)
		{
			nwz(*(int*)buffer);
		}
	}
	internal static unsafe UserPreferences* GetPointer(std.aoz* holder)
	{
		UserPreferences* pointer;
		pointer = *(UserPreferences**)holder;
		return pointer;
	}
	/// <summary>
	/// First, last and end all set to zero is the empty state that the emptiness checks compare
	/// against.
	/// </summary>
	internal static unsafe std.xo* ClearVectorPointers(std.xo* vector)
	{
		*(int*)vector = 0;
		*(int*)((int)vector + 4) = 0;
		*(int*)((int)vector + 8) = 0;
		return vector;
	}
	/// <summary>
	/// When the request is above oqg(vector), oqe runs before any allocation takes place.
	/// </summary>
	internal static unsafe void AllocateCapacity(std.ty* vector, uint _Newcapacity)
	{
		if (_Newcapacity > oqg(vector))
		{
			oqe();
		}
		SetNewBuffer(vector, _Newcapacity);
	}
	/// <summary>
	/// Zero-fills _Count bytes from _Dest and returns one past the last of them: _Dest p and count
	/// 8 give p + 8.
	/// </summary>
	internal static unsafe byte* ValueInitBytes(std.ty* vector, byte* _Dest, uint _Count, std._Value_init_tag unnamed002)
	{
		byte* end = ZeroFillBytes(_Dest, _Count, nxi(vector));
		return end;
	}
	/// <summary>
	/// First and last both point at the new buffer and end points _Newcapacity bytes past it.
	/// Capacity 64 therefore gives size 0 and capacity 64. Any earlier buffer pointer is
	/// overwritten, so it must already have been released or handed off.
	/// </summary>
	internal static unsafe void SetNewBuffer(std.ty* vector, uint _Newcapacity)
	{
		byte* buffer = AllocateBytes(nxi(vector), _Newcapacity);
		*(byte**)vector = buffer;
		*(byte**)((int)vector + 4) = buffer;
		*(byte**)((int)vector + 8) = buffer + _Newcapacity;
	}
	internal static unsafe std.tz* GetByteAllocator(std.ty* vector)
	{
		std.tz* allocator = AsByteAllocator((std.wz*)vector);
		return allocator;
	}
	/// <summary>
	/// The allocator is not consulted; the limit is always uint.MaxValue.
	/// </summary>
	internal static unsafe uint GetByteMaxSize(std.tz* allocator)
	{
		uint maxSize = uint.MaxValue;
		return maxSize;
	}
	/// <summary>
	/// The allocator argument is not used; the size goes through jnx and the memory comes from jnw.
	/// </summary>
	internal static unsafe byte* AllocateBytes(std.tz* allocator, uint _Count)
	{
		byte* buffer = (byte*)jnw(jnx(_Count));
		return buffer;
	}
	/// <summary>
	/// The allocator sits at the start of the pair, so the same address is reinterpreted.
	/// </summary>
	internal static unsafe std.tz* AsByteAllocator(std.wz* pair)
	{
		std.tz* allocator = (std.tz*)pair;
		return allocator;
	}
	internal static unsafe std.tz* ForwardByteAllocator(std.tz* _Arg)
	{
		std.tz* result = _Arg;
		return result;
	}
	internal static unsafe byte* ZeroFillBytes(byte* _First, uint _Count, std.tz* _Al)
	{
		byte* end;
		{
			byte* start = UnwrapBytePointer(_First);
			ZeroRange(start, start + _Count);
			end = _First + _Count;
		}
		return end;
	}
	internal static unsafe byte* UnwrapBytePointer(byte* _Ptr)
	{
		byte* result = _Ptr;
		return result;
	}
	/// <summary>
	/// Clears the bytes between the two pointers, so _Last must not come before _First.
	/// </summary>
	internal static unsafe byte* ZeroRange(byte* _First, byte* _Last)
	{
		memset(_First, 0, (uint)((int)_Last - (int)_First));
		byte* end = _Last;
		return end;
	}
	internal static unsafe void InitializeGlobalB01()
	{
		crh = kni();
	}
	internal static unsafe void InitializeGlobalB02()
	{
		crf = knh();
	}
	internal static unsafe void InitializeGlobalB03()
	{
		crd = kog();
	}
	internal static unsafe void InitializeGlobalB04()
	{
		crb = kof();
	}
	internal static unsafe void InitializeGlobalB05()
	{
		cqp = kqq();
	}
	internal static unsafe void InitializeGlobalB06()
	{
		cqn = kqp();
	}
	internal static unsafe void InitializeGlobalB07()
	{
		cpk = kwr();
	}
	internal static unsafe void InitializeGlobalB08()
	{
		cpi = kwq();
	}
	internal static unsafe void InitializeGlobalB09()
	{
		cpg = kxp();
	}
	internal static unsafe void InitializeGlobalB10()
	{
		cpe = kxo();
	}
	internal static unsafe void InitializeGlobalB11()
	{
		coe = lan();
	}
	internal static unsafe void InitializeGlobalB12()
	{
		coc = lam();
	}
	internal static unsafe void InitializeGlobalB13()
	{
		coa = lbl();
	}
	internal static unsafe void InitializeGlobalB14()
	{
		cny = lbk();
	}
	internal static unsafe void InitializeGlobalB15()
	{
		cnm = lel();
	}
	internal static unsafe void InitializeGlobalB16()
	{
		cnk = lek();
	}
	internal static unsafe void InitializeGlobalB17()
	{
		cmy = lgj();
	}
	internal static unsafe void InitializeGlobalB18()
	{
		cmw = lgi();
	}
	internal static unsafe void InitializeGlobalB19()
	{
		cly = lyd();
	}
	internal static unsafe void InitializeGlobalB20()
	{
		clw = lyc();
	}
	internal static unsafe void InitializeGlobalB21()
	{
		clu = lzb();
	}
	internal static unsafe void InitializeGlobalB22()
	{
		cls = lza();
	}
	internal static unsafe void InitializeGlobalB23()
	{
		clg = mcp();
	}
	internal static unsafe void InitializeGlobalB24()
	{
		cle = mco();
	}
	internal static unsafe void InitializeGlobalB25()
	{
		ckg = mld();
	}
	internal static unsafe void InitializeGlobalB26()
	{
		cke = mlc();
	}
	internal static unsafe void InitializeGlobalB27()
	{
		ckc = mmb();
	}
	internal static unsafe void InitializeGlobalB28()
	{
		cka = mma();
	}
	internal static unsafe void InitializeGlobalB29()
	{
		cjo = mqa();
	}
	internal static unsafe void InitializeGlobalB30()
	{
		cjm = mpz();
	}
	/// <summary>
	/// Divides the double at offset 112 by the one at offset 664 of the 672-byte tympanogram: 0.6 /
	/// 1.2 gives 0.5. A zero divisor gives infinity or NaN rather than an exception.
	/// </summary>
	internal static unsafe double GetRelativeValue(Tympanogram* tympanogram)
	{
		double value = (*(double*)((int)tympanogram + 112) / *(double*)((int)tympanogram + 664));
		return value;
	}
	internal static unsafe bool* GetPreferenceFlagB(UserPreferences* preferences)
	{
		bool* flag = (bool*)((int)preferences + 224);
		return flag;
	}
	internal static unsafe bool* GetPreferenceFlagC(UserPreferences* preferences)
	{
		bool* flag = (bool*)((int)preferences + 280);
		return flag;
	}
	/// <summary>
	/// The text reads "(x, y)" with x at one decimal and y at two. Units are appended directly, so
	/// x 12.345 and y 0.678 with units "a" and "b" give "(12.3a, 0.68b)".
	/// </summary>
	internal static void AddPointAnnotation(Chart chart, double x, double y, string x_units, string y_units, Color color)
	{
		TextAnnotation annotation = null;
		annotation = new TextAnnotation();
		string text = "(" + DoubleToString(x, 1) + x_units + ", " + DoubleToString(y, 2) + y_units;
		annotation.Text = text + ")";
		annotation.AnchorX = x;
		annotation.AnchorY = y;
		annotation.AnchorAlignment = ContentAlignment.BottomCenter;
		annotation.AxisX = chart.ChartAreas[0].AxisX;
		annotation.AxisY = chart.ChartAreas[0].AxisY;
		annotation.ForeColor = color;
		chart.Annotations.Add(annotation);
	}
	/// <summary>
	/// Writes the raw byte 1 or 0, so the flag always ends as a plain true or false.
	/// </summary>
	internal static unsafe void toggle(bool* toggle_me)
	{
		if (*(bool*)toggle_me == false)
		{
			*(sbyte*)toggle_me = 1;
		}
		else
		{
			*(sbyte*)toggle_me = 0;
		}
	}
	/// <summary>
	/// Byte 0 of the tracker is the changed flag that AssignState sets.
	/// </summary>
	internal static unsafe bool HasChanged(apm* tracker)
	{
		bool changed = *(byte*)tracker != 0;
		return changed;
	}
	/// <summary>
	/// The tracker layout is a changed flag at byte 0, the last value at offset 4 and a has-value
	/// flag at offset 8. The first assignment always counts as a change; later ones count only if
	/// the int differs. Assigning 3, then 3, then 5 gives changed, unchanged, changed. Only the
	/// first int of TympState is compared.
	/// </summary>
	internal static unsafe apm* AssignState(apm* tracker, TympState* rhs)
	{
		if (*(bool*)((int)tracker + 8) == false)
		{
			*(sbyte*)tracker = 1;
			*(sbyte*)((int)tracker + 8) = 1;
		}
		else
		{
			*(sbyte*)tracker = (sbyte)(*(int*)rhs != *(int*)((int)tracker + 4) ? 1 : 0);
		}
		*(int*)((int)tracker + 4) = *(int*)rhs;
		apm* result = tracker;
		return result;
	}
	/// <summary>
	/// Changed starts at 1, so HasChanged reports true before any assignment. Has-value starts at
	/// 0, so the first AssignState also counts as a change.
	/// </summary>
	internal static unsafe apm* InitStateTracker(apm* tracker)
	{
		*(sbyte*)tracker = 1;
		*(sbyte*)((int)tracker + 8) = 0;
		return tracker;
	}
	/// <summary>
	/// Each tympanogram is 672 bytes, so the count is the byte span divided by 672. A span of 2016
	/// bytes holds 3, and any _Pos of 3 or more leads to ouc before the element address is formed.
	/// </summary>
	internal static unsafe Tympanogram* TympanogramAt(std.akw* list, uint _Pos)
	{
		Tympanogram* element;
		if ((uint)((*(int*)((int)list + 4) - *(int*)list) / 672) <= _Pos)
		{
			ouc();
		}
		element = (Tympanogram*)(*(byte**)list + _Pos * 672u);
		return element;
	}
	internal static unsafe bool IsTympanogramListEmpty(std.akw* list)
	{
		bool empty = *(int*)list == *(int*)((int)list + 4);
		return empty;
	}
	/// <summary>
	/// Stores the bounds as a begin and end pointer pair, which RangeBegin and RangeEnd read back.
	/// </summary>
	internal static unsafe std.rr* InitDoubleRange(std.rr* range, double* _First_arg, double* _Last_arg)
	{
		*(double**)range = _First_arg;
		*(double**)((int)range + 4) = _Last_arg;
		return range;
	}
	/// <summary>
	/// Samples are 16 bytes each, so shifting by 4 divides by 16: 48 bytes hold 3, and _Pos 3 leads
	/// to oug.
	/// </summary>
	internal static unsafe std.et* SampleAt(std.hq* vector, uint _Pos)
	{
		std.et* element;
		if ((uint)((*(int*)((int)vector + 4) - *(int*)vector) >> 4) <= _Pos)
		{
			oug();
		}
		element = (std.et*)(*(byte**)vector + _Pos * 16u);
		return element;
	}
	internal static unsafe void DestroySampleVector(std.hq* vector)
	{
		TidySamples(vector);
	}
	/// <summary>
	/// Returns the element just before the end pointer, so the vector must not be empty;
	/// IsDoubleVectorEmpty checks that.
	/// </summary>
	internal static unsafe double* LastDouble(std.hr* vector)
	{
		double* last;
		last = *(double**)((int)vector + 4) - 1;
		return last;
	}
	internal static unsafe bool IsDoubleVectorEmpty(std.hr* vector)
	{
		bool empty = *(int*)vector == *(int*)((int)vector + 4);
		return empty;
	}
	/// <summary>
	/// A zero held pointer means there is no vector, and nothing is released.
	/// </summary>
	internal static unsafe void ReleaseSampleVector(std.apn* holder)
	{
		if (*(int*)holder != 0)
		{
			TidySamples(*(std.hq**)holder);
		}
	}
	internal static unsafe double* RangeEnd(std.rr* range)
	{
		double* end = *(double**)((int)range + 4);
		return end;
	}
	internal static unsafe double* RangeBegin(std.rr* range)
	{
		double* begin = *(double**)range;
		return begin;
	}
	internal static unsafe std.jv* GetSampleAllocatorConst(std.hq* vector)
	{
		std.jv* allocator = SampleAllocatorOfPair((std.kr*)vector);
		return allocator;
	}
	/// <summary>
	/// jom runs on the container base before any release. When a buffer exists, the whole capacity
	/// is freed: end minus first of 160 bytes gives 10 elements. All three pointers are then
	/// nulled, so a second call does nothing.
	/// </summary>
	internal static unsafe void TidySamples(std.hq* vector)
	{
		std.et** first = (std.et**)vector;
		std.et** last = (std.et**)((int)vector + 4), end = (std.et**)((int)vector + 8);
		jom((std._Container_base0*)vector);
		if (*first != null)
		{
			DestroySampleRange(vector, *first, *last);
			std.jv* allocator = GetSampleAllocator(vector);
			std.et* block = *first;
			uint count = (uint)(((int)*end - (int)*first) >> 4);
			DeallocateSampleBlock(allocator, block, count);
			*first = null;
			*last = null;
			*end = null;
		}
	}
	/// <summary>
	/// Same layout as SetNewBuffer but with 16-byte elements: capacity 10 puts the end pointer 160
	/// bytes past the buffer.
	/// </summary>
	internal static unsafe void AllocateSamples(std.hq* vector, uint _Newcapacity)
	{
		std.et* buffer = AllocateSampleBlock(GetSampleAllocator(vector), _Newcapacity);
		*(std.et**)vector = buffer;
		*(std.et**)((int)vector + 4) = buffer;
		*(std.et**)((int)vector + 8) = (std.et*)((byte*)buffer + _Newcapacity * 16u);
	}
	internal static unsafe std.jv* CopyAllocatorRef(std.jv* allocator, std.jv* _Al)
	{
		std.jv* result = allocator;
		return result;
	}
	internal static unsafe std.jv* SampleAllocatorOfPair(std.kr* pair)
	{
		std.jv* allocator = (std.jv*)pair;
		return allocator;
	}
	internal static unsafe std.jv* GetSampleAllocator(std.hq* vector)
	{
		std.jv* allocator = SampleAllocatorOfPairMutable((std.kr*)vector);
		return allocator;
	}
	internal static unsafe void DestroySampleRange(std.hq* vector, std.et* _First, std.et* _Last)
	{
		DestroyRange(_First, _Last, GetSampleAllocator(vector));
	}
	internal static unsafe std.et* AllocateSampleBlock(std.jv* allocator, uint _Count)
	{
		std.et* block = (std.et*)jnw(jbx(_Count));
		return block;
	}
	internal static unsafe void DeallocateSampleBlock(std.jv* allocator, std.et* _Ptr, uint _Count)
	{
		// Converts the element count to bytes, 16 per sample.
		joq(_Ptr, _Count * 16u);
	}
	internal static unsafe std.jv* SampleAllocatorOfPairMutable(std.kr* pair)
	{
		std.jv* allocator = (std.jv*)pair;
		return allocator;
	}

	internal static double RoundInt(int _Left)
	{
		double rounded = round(_Left);
		return rounded;
	}
	/// <summary>
	/// The forwarded allocator result is discarded; the pair starts with all three pointers zero.
	/// </summary>
	internal static unsafe std.kr* InitSamplePair(std.kr* pair, std._One_then_variadic_args_t unnamed000, std.jv* _Val1)
	{
		ForwardSampleAllocator(_Val1);
		ClearSampleVectorPointers((std.lf*)pair);
		return pair;
	}
	/// <summary>
	/// Delegates to ova with this vector's allocator and returns the end of the written range.
	/// </summary>
	internal static unsafe std.et* MoveSamples(std.hq* vector, std.et* _First, std.et* _Last, std.et* _Dest)
	{
		std.et* end = ova(_First, _Last, _Dest, GetSampleAllocator(vector));
		return end;
	}
	/// <summary>
	/// The body is empty, so TidySamples and DestroyConstructed release nothing per element. Memory
	/// goes back only through DeallocateSampleBlock.
	/// </summary>
	internal static unsafe void DestroyRange(std.et* _First, std.et* _Last, std.jv* _Al)
	{
	}
	internal static unsafe std.lf* ClearSampleVectorPointers(std.lf* vector)
	{
		*(int*)vector = 0;
		*(int*)((int)vector + 4) = 0;
		*(int*)((int)vector + 8) = 0;
		return vector;
	}
	internal static unsafe std.jv* ForwardSampleAllocator(std.jv* _Arg)
	{
		std.jv* result = _Arg;
		return result;
	}
	internal static unsafe int CountDoubles(double* _First, double* _Last)
	{
		// The byte difference shifted by 3 divides by 8, so a 24-byte span holds 3 doubles.
		int count = (int)((int)_Last - (int)_First) >> 3;
		return count;
	}
	internal static unsafe double* CopyDoubles(std.hr* vector, double* _First, double* _Last, double* _Dest)
	{
		double* end = CopyDoublesUnchecked(_First, _Last, _Dest, tpc(vector));
		return end;
	}
	internal static unsafe std.et* UnwrapSample(std.et* _Ptr)
	{
		std.et* result = _Ptr;
		return result;
	}
	/// <summary>
	/// The guard holds the start of the constructed run at 0, its current end at 4 and the
	/// allocator at 8. Moving the start up to the end empties the guarded range, so
	/// DestroyConstructed then destroys nothing.
	/// </summary>
	internal static unsafe std.et* ReleaseConstructed(std.app* guard)
	{
		*(int*)guard = *(int*)((int)guard + 4);
		std.et* last = *(std.et**)((int)guard + 4);
		return last;
	}
	internal static unsafe void DestroyConstructed(std.app* guard)
	{
		DestroyRange(*(std.et**)guard, *(std.et**)((int)guard + 4), *(std.jv**)((int)guard + 8));
	}
	/// <summary>
	/// Both pointers start at _Dest, so a new guard covers an empty range.
	/// </summary>
	internal static unsafe std.app* InitConstructionGuard(std.app* guard, std.et* _Dest, std.jv* _Al_)
	{
		*(std.et**)guard = _Dest;
		*(std.et**)((int)guard + 4) = _Dest;
		*(std.jv**)((int)guard + 8) = _Al_;
		return guard;
	}
	internal static unsafe std.et* PassSample(std.et* _Ptr)
	{
		std.et* result = _Ptr;
		return result;
	}
	/// <summary>
	/// ovl constructs at the guard's current end, which then advances one 16-byte sample. A later
	/// DestroyConstructed therefore covers exactly the samples built so far.
	/// </summary>
	internal static unsafe void EmplaceSample(std.app* guard, std.et* value)
	{
		std.et* source = ForwardSample(value);
		std.et* target = UnwrapSample(*(std.et**)((int)guard + 4));
		ovl(*(std.jv**)((int)guard + 8), target, source);
		*(int*)((int)guard + 4) = *(int*)((int)guard + 4) + 16;
	}
	/// <summary>
	/// Copies the doubles in bulk and returns _Dest advanced by the element count: three doubles
	/// give _Dest + 3, which is 24 bytes on.
	/// </summary>
	internal static unsafe double* CopyDoublesUnchecked(double* _First, double* _Last, double* _Dest, std.hs* _Al)
	{
		double* end;
		{
			double* start = UnwrapDouble(_First);
			end = UnwrapDouble(_Last);
			MoveDoubles(start, end, jud(_Dest));
			_Dest += end - start;
		}
		double* result = _Dest;
		return result;
	}
	internal static unsafe std.et* ForwardSample(std.et* _Arg)
	{
		std.et* result = _Arg;
		return result;
	}
	internal static unsafe double* UnwrapDouble(double* _Ptr)
	{
		double* result = _Ptr;
		return result;
	}
	/// <summary>
	/// memmove handles overlapping source and destination, so a range can be shifted within the
	/// same buffer. The return value is _Dest plus the byte count.
	/// </summary>
	internal static unsafe double* MoveDoubles(double* _First, double* _Last, double* _Dest)
	{
		uint byteCount = (uint)((int)_Last - (int)_First);
		memmove(_Dest, _First, byteCount);
		double* end = (double*)((byte*)_Dest + byteCount);
		return end;
	}

	#region VARIABLES

	#region INITIALIZERS

	/// <summary>
	/// These repeat the first fifteen A and B initializers, so they overwrite the same fields from
	/// the same calls.
	/// </summary>
	internal static unsafe void InitializeGlobalC01()
	{
		crh = kni();
	}
	internal static unsafe void InitializeGlobalC02()
	{
		crf = knh();
	}
	internal static unsafe void InitializeGlobalC03()
	{
		crd = kog();
	}
	internal static unsafe void InitializeGlobalC04()
	{
		crb = kof();
	}
	internal static unsafe void InitializeGlobalC05()
	{
		cqp = kqq();
	}
	internal static unsafe void InitializeGlobalC06()
	{
		cqn = kqp();
	}
	internal static unsafe void InitializeGlobalC07()
	{
		cpk = kwr();
	}
	internal static unsafe void InitializeGlobalC08()
	{
		cpi = kwq();
	}
	internal static unsafe void InitializeGlobalC09()
	{
		cpg = kxp();
	}
	internal static unsafe void InitializeGlobalC10()
	{
		cpe = kxo();
	}
	internal static unsafe void InitializeGlobalC11()
	{
		coe = lan();
	}
	internal static unsafe void InitializeGlobalC12()
	{
		coc = lam();
	}
	internal static unsafe void InitializeGlobalC13()
	{
		coa = lbl();
	}
	internal static unsafe void InitializeGlobalC14()
	{
		cny = lbk();
	}
	internal static unsafe void InitializeGlobalC15()
	{
		cnm = lel();
	}
	#endregion INITIALIZERS

	#endregion

}
