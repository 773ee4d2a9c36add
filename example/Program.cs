/*
 * Loads a colour bar job from a text file and shows the colour region viewer for it in a WinForms
 * window. Main hands the file to JobFile, which parses its records into paper, ink wells, expected
 * patches, measured patches and a lock index. HostForm then hangs the chosen panel on two
 * presenters: the viewer presenter over the model and the shift-to-expected presenter. The same
 * panel serves as both views and the same shower is shared. The segments must be loaded into the
 * model before the shift-to-expected parts are built from its measured colours.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlraLio.ColorEnumerations;
using AlraLio.ColorEnumerations.ColorStructs;
using AlraLio.Utility.Logging;
using ATSIICore;
using ATSIICore.Inks;
using ATSIICore.Jobs;
using ATSIICore.Sheets;
using ColorBar;
using ColorRegionViewer;
using ColorRegionViewer.ShiftToExpected;
using GenericGUI;

namespace ColorRegionViewerExample
{
	/// <summary>
	/// Plays the host program: reads a colour bar file, builds the library's classes as a host
	/// would and shows the viewer in a window.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: ColorRegionViewerExample.exe DATAFILE [--minimal] [--simulated] [--density-only]");
				// Exit code 2 means no data file was given; otherwise args[0] is always taken as
				// the file, and the flags may appear anywhere in the argument list.
				return 2;
			}
			Application.Run(new HostForm(new JobFile(args[0]), args.Contains("--minimal"), args.Contains("--simulated"), args.Contains("--density-only")));
			return 0;
		}
	}

	/// <summary>
	/// One record a line, '#' starts a comment: "paper L a b V C M Y", "ink N L a b V C M Y",
	/// "patch WIDTH_MM INK" (ink 0 is paper), "measured NUMBER L a b V C M Y [dud]", "lock INDEX".
	/// </summary>
	internal class JobFile
	{
		public ColorData Paper;
		public readonly InkWells InkWells = new InkWells();
		public readonly ColorBarSegment Expected = new ColorBarSegment();
		public readonly MeasuredColorBarSegment Measured = new MeasuredColorBarSegment();
		public readonly SheetStore Sheets = new SheetStore();
		public int LockIndex;

		public JobFile(string path)
		{
			foreach (var line in File.ReadAllLines(path))
			{
				// Text after '#' is dropped, and a null separator splits on white space, so blank
				// and comment-only lines yield no fields and are skipped.
				var fields = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if (fields.Length == 0)
				{
					continue;
				}
				// Parsing uses the invariant culture, so a decimal point works under any locale,
				// and a non-numeric field throws FormatException. TakeWhile stops at "dud", so
				// "measured 3 50 0 0 0.7 0.1 0.2 0.3 dud" gives eight numbers, and its last field
				// marks the patch as a dud.
				var numbers = fields.Skip(1).TakeWhile(f => f != "dud").Select(f => double.Parse(f, CultureInfo.InvariantCulture)).ToArray();
				switch (fields[0])
				{
					case "paper": Paper = ReadColorData(numbers, 0); break;
					// A repeated ink number replaces the earlier colour data for that well.
					case "ink": InkWells.SetInkColorData((int)numbers[0], ReadColorData(numbers, 1)); break;
					// Patches are numbered from 1 in file order, so the second patch line gets
					// number 2.
					case "patch": Expected.Patches.Add(new Patch(Expected.Count + 1, numbers[0], (int)numbers[1])); break;
					case "measured": Measured.AddPatchMeasured(new PatchMeasured((int)numbers[0], ReadColorData(numbers, 1), fields.Last() == "dud")); break;
					case "lock": LockIndex = (int)numbers[0]; break;
					default: throw new FormatException("Unknown record: " + line);
				}
			}
			// The file's own name is stored as the job's one measured sheet.
			Sheets.Sheets.Add(Path.GetFileName(path));
		}

		/// <summary>
		/// Takes seven values starting at first: L, a and b, then v, c, m and y. For an ink record,
		/// first is 1 because numbers[0] holds the well number.
		/// </summary>
		private static ColorData ReadColorData(double[] numbers, int first)
		{
			return new ColorData(new CIELABCOORD(numbers[first], numbers[first + 1], numbers[first + 2]),
				new DENSITYSTRUCT_NS(numbers[first + 3], numbers[first + 4], numbers[first + 5], numbers[first + 6]));
		}
	}

	internal class HostForm : Form, ICloseRequestor
	{
		public HostForm(JobFile job, bool bMinimal, bool bSimulated, bool bDensityOnly)
		{
			Text = "Color Region Viewer";
			var shower = new Shower();
			var helper = new ColorRegionViewerHelper(new PatchUtility(), new Util.ColorUtility());
			var model = new ColorRegionViewerModel(new ColorCorrection(new DensityToLabBuilder()), helper);
			Control panel;
			if (bMinimal)
			{
				var minimal = new PnlColorRegionViewerMinimal();
				// A close request from the panel closes the form, and closing the form notifies
				// the panel in turn.
				minimal.eCloseRequestEvent += Close;
				FormClosed += (sender, e) => minimal.NotifyOfClose();
				panel = minimal;
			}
			else
			{
				var full = new PnlColorRegionViewer();
				full.eCloseRequestEvent += Close;
				FormClosed += (sender, e) => full.NotifyOfClose();
				panel = full;
			}
			ClientSize = panel.Size;
			Controls.Add(panel);

			// The panel is cast to the viewer's view interface here and to the shift view below,
			// so either panel type must implement both.
			new ColorRegionViewerPresenter(model, new ColorRegionViewerDudFinderModel(), (IColorRegionViewerView)panel, new ColorRegionWeightedObjectArrayListHelper(), true, true, true, bSimulated, shower);
			try
			{
				// This must run before GetMeasuredColors below reads the model.
				model.LoadSegments(job.Expected, job.InkWells, job.Paper, EIllumObs.D50_2, EDensityStatus.StatusT, ECalSpaceType.Absolute, job.Measured, bDensityOnly);

				var lockPatchModifier = new LockPatchModifier(new RecognitionInformation(job.LockIndex, 0, EAlignment.XMajor));
				// The filler uses the paper colour and the first patch's width, so a file with no
				// patch records throws here and reaches the message box.
				var filler = helper.CreateEmptySpaceColorRegionWeightedObject(job.Paper, ((Patch)job.Expected.Patches[0]).WidthMM);
				var colorRegionModifier = new ColorRegionModifier(model.GetMeasuredColors(), lockPatchModifier.CurrentIndex, filler);
				var shiftModel = new ShiftToExpectedModel(lockPatchModifier, colorRegionModifier, new ATSIIScanLoggerInstance(), job.Sheets, shower, this, model, new PatchReInitializer());
				new ShiftToExpectedPresenter(shiftModel, (IShiftToExpectedView)panel);
				shiftModel.Initialize();
			}
			catch (Exception exception)
			{
				// Any loading failure is shown in a popup, and the form still opens with whatever
				// was wired before the failure.
				shower.PopupErrorMessageBox(exception);
			}
		}

		/// <summary>
		/// The form passes itself to the shift model as its ICloseRequestor, so a request from that
		/// model closes the window.
		/// </summary>
		public void RequestClose()
		{
			Close();
		}
	}
}
