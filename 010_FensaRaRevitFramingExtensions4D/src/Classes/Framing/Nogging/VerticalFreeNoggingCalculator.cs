/*
 * Collects the vertical lines and beams that free vertical nogging is laid against, taken either
 * from the current frame or from the main frame it aligns with. The host and frame given at
 * construction are kept for every call. GetMainFrameLines picks the source frame, reads the
 * current frame's free-nogging fetch settings and hands them to the shared vertical-line fetch.
 */
namespace FensaRa.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
	using System.Collections.Generic;

	using Autodesk.Revit.DB;

	using FensaRa.BimCore;
	using FensaRa.Common;
	using FensaRa.Common.Lib.Wpf.ConvertersMultiBinding;
	using FensaRa.Common.Lib.Wpf;
	using FensaRa.CompoundStructureExtensions;
	using FensaRa.ElementExtentions.Narrow;
	using FensaRa.Geometry;
	using FensaRa.Repository;
	using FensaRa.Repository.GlobalServices.CompoudStruct;
	using FensaRa.Repository.GlobalServices.Framing;
	using FensaRa.Repository.GlobalServices.Framing.Location;
	using FensaRa.Repository.GlobalServices.GlobalFunctions;
	using FensaRa.Repository.GlobalServices.Logger;
	using FensaRa.Revit.Extentions;
	using FensaRa.Revit.UnitUtilities;
	using FensaRa.Wpf.Extensions;

	using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses;
	using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
	using FensaRa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
	using FensaRa.Revit.FramingExtensions4D.Classes.Services.FamilyManager;
	using FensaRa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
	using FensaRa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

	public class VerticalFreeNoggingCalculator
	{
		private readonly FramingHost _frameHost;
		private readonly TotalFrame _frame;
		private TwoArrayNoggingsManager _twoArrayManager;

		public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
		{
			this._frameHost = frameHost;
			this._frame = frame;
		}

		/// <summary>
		/// Returns an empty list when no main frame is found, when the settings are not
		/// VerticalFreeNogingInfo, or when any step throws, because the catch swallows every error.
		/// </summary>
		public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
		{
			List<LineBeamAndSegmentUID> lineBeamAndSegments = new List<LineBeamAndSegmentUID>();

			try
			{
				TotalFrame mainFrame;

				if (isByCurrentFrame)
				{
					mainFrame = this._frame;
				}
				else
				{
					mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(this._frameHost, this._frame);
				}

				if (mainFrame != null)
				{
					// Settings always come from the current frame, even when the lines are fetched
					// from the main frame.
					if (this._frame.VerticalFreeNoggingManager.Settings.Settings is VerticalFreeNogingInfo freeSettings)
					{
						FetchVerticalLinesAndBeamsSettings settings = freeSettings.Settings;
						// Clears DontTakeBuildInPlace before the fetch, whatever value the stored
						// settings held.
						settings.OpeningSettings.DontTakeBuildInPlace = false;

						// Uses the host's document with the chosen frame.
						lineBeamAndSegments = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, this._frameHost.Document, null, settings, true);
					}
				}
			}
			catch
			{
			}

			return lineBeamAndSegments;
		}
	}
}
