using System.Drawing;
using System.IO;
using System.Reflection;

namespace Socionika2
{
	/// <summary>
	/// Holds the shared arrow images; graphicView stays null until InitGraphicRelations runs.
	/// </summary>
	public static class Relations
	{
		public static Bitmap[] graphicView;

		/// <summary>
		/// Each call builds a new array and replaces the previous one. Slot numbers are fixed by
		/// the loading order below, so code indexing graphicView depends on that order.
		/// </summary>
		public static void InitGraphicRelations()
		{

			// Slots 0–2 hold the H arrows, 3–5 the V arrows and 6–14 the D arrows.
			graphicView = new Bitmap[15]; // 15 фигур-стрелок

			//загрузка фигур-стрелок из ресурсов Assembly проекта
			Assembly myAsm = Assembly.GetExecutingAssembly(); // получаем ресурс Assembly 

			// Names are the project namespace plus the file name. A mismatch makes
			// GetManifestResourceStream return null, so the Bitmap constructor throws and
			// graphicView is left partly filled.
			// A Bitmap read from a stream needs that stream for its lifetime, so each one is
			// copied before its stream is disposed.
			Stream streamH = myAsm.GetManifestResourceStream("Socionika2.arrowH.jpg");
			graphicView[0] = new Bitmap(new Bitmap(streamH));
			streamH.Dispose();
			Stream streamHLR = myAsm.GetManifestResourceStream("Socionika2.arrowHLR.jpg");
			graphicView[1] = new Bitmap(new Bitmap(streamHLR));
			streamHLR.Dispose();
			Stream streamHRL = myAsm.GetManifestResourceStream("Socionika2.arrowHRL.jpg");
			graphicView[2] = new Bitmap(new Bitmap(streamHRL));
			streamHRL.Dispose();

			Stream streamV = myAsm.GetManifestResourceStream("Socionika2.arrowV.jpg");
			graphicView[3] = new Bitmap(new Bitmap(streamV));
			streamV.Dispose();
			Stream streamVUD = myAsm.GetManifestResourceStream("Socionika2.arrowVUD.jpg");
			graphicView[4] = new Bitmap(new Bitmap(streamVUD));
			streamVUD.Dispose();
			Stream streamVDU = myAsm.GetManifestResourceStream("Socionika2.arrowVDU.jpg");
			graphicView[5] = new Bitmap(new Bitmap(streamVDU));
			streamVDU.Dispose();

			Stream streamD = myAsm.GetManifestResourceStream("Socionika2.arrowD.jpg");
			graphicView[6] = new Bitmap(new Bitmap(streamD));
			streamD.Dispose();
			Stream streamDLD = myAsm.GetManifestResourceStream("Socionika2.arrowDLD.jpg");
			graphicView[7] = new Bitmap(new Bitmap(streamDLD));
			streamDLD.Dispose();
			Stream streamDRU = myAsm.GetManifestResourceStream("Socionika2.arrowDRU.jpg");
			graphicView[8] = new Bitmap(new Bitmap(streamDRU));
			streamDRU.Dispose();

			Stream streamDLU = myAsm.GetManifestResourceStream("Socionika2.arrowDLU.jpg");
			graphicView[9] = new Bitmap(new Bitmap(streamDLU));
			streamDLU.Dispose();
			Stream streamDLUD = myAsm.GetManifestResourceStream("Socionika2.arrowDLUD.jpg");
			graphicView[10] = new Bitmap(new Bitmap(streamDLUD));
			streamDLUD.Dispose();
			Stream streamDLRU = myAsm.GetManifestResourceStream("Socionika2.arrowDLRU.jpg");
			graphicView[11] = new Bitmap(new Bitmap(streamDLRU));
			streamDLRU.Dispose();

			Stream streamDRD = myAsm.GetManifestResourceStream("Socionika2.arrowDRD.jpg");
			graphicView[12] = new Bitmap(new Bitmap(streamDRD));
			streamDRD.Dispose();
			Stream streamDLRD = myAsm.GetManifestResourceStream("Socionika2.arrowDLRD.jpg");
			graphicView[13] = new Bitmap(new Bitmap(streamDLRD));
			streamDLRD.Dispose();
			Stream streamDRUD = myAsm.GetManifestResourceStream("Socionika2.arrowDRUD.jpg");
			graphicView[14] = new Bitmap(new Bitmap(streamDRUD));
			streamDRUD.Dispose();

		}


	}
}
