using System.Drawing;
using System.IO;
using System.Reflection;

namespace Socionika2
{
	/// <summary>
	/// Holds the shared aspect images; graphicView stays null until InitGraphicAspects runs.
	/// </summary>
	public static class Aspects
	{
		public static Bitmap[] graphicView;

		/// <summary>
		/// Each call builds a new array and replaces the previous one. Slot numbers are the ones
		/// UserControl1.allTypesArray indexes, so they follow the loading order below.
		/// </summary>
		public static void InitGraphicAspects()
		{

			// Slots 0–1 hold the logic, 2–3 the ethics, 4–5 the intuition and 6–7 the sensing
			// aspects, black (Ч) before white (Б).
			graphicView = new Bitmap[8]; // 8 аспектов

			//загрузка картинок аспектов из ресурсов Assembly проекта
			Assembly myAsm = Assembly.GetExecutingAssembly(); // получаем ресурс Assembly 
			// копия картинки не зависит от потока, который сразу закрывается

			Stream streamChL = myAsm.GetManifestResourceStream("Socionika2.aspectChL.jpg");
			graphicView[0] = new Bitmap(new Bitmap(streamChL));
			streamChL.Dispose();
			Stream streamBL = myAsm.GetManifestResourceStream("Socionika2.aspectBL.jpg");
			graphicView[1] = new Bitmap(new Bitmap(streamBL));
			streamBL.Dispose();

			Stream streamChE = myAsm.GetManifestResourceStream("Socionika2.aspectChE.jpg");
			graphicView[2] = new Bitmap(new Bitmap(streamChE));
			streamChE.Dispose();
			Stream streamBE = myAsm.GetManifestResourceStream("Socionika2.aspectBE.jpg");
			graphicView[3] = new Bitmap(new Bitmap(streamBE));
			streamBE.Dispose();

			Stream streamChI = myAsm.GetManifestResourceStream("Socionika2.aspectChI.jpg");
			graphicView[4] = new Bitmap(new Bitmap(streamChI));
			streamChI.Dispose();
			Stream streamBI = myAsm.GetManifestResourceStream("Socionika2.aspectBI.jpg");
			graphicView[5] = new Bitmap(new Bitmap(streamBI));
			streamBI.Dispose();

			Stream streamChS = myAsm.GetManifestResourceStream("Socionika2.aspectChS.jpg");
			graphicView[6] = new Bitmap(new Bitmap(streamChS));
			streamChS.Dispose();
			Stream streamBS = myAsm.GetManifestResourceStream("Socionika2.aspectBS.jpg");
			graphicView[7] = new Bitmap(new Bitmap(streamBS));
			streamBS.Dispose();

		}


	}
}
