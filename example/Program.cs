using System;
using System.Text;
using System.Windows.Forms;

namespace Socionika2
{
	// Host form's part: loads the pictures, shows one UserControl1 and prints each type change.
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Console.OutputEncoding = new UTF8Encoding(false); // названия типов по-русски

			// картинки грузятся до загрузки контрола
			Aspects.InitGraphicAspects();
			Relations.InitGraphicRelations();

			UserControl1 control = new UserControl1();
			Form form = new Form();
			form.ClientSize = control.Size;
			form.Controls.Add(control);

			// sender is the combo box
			control.OnIndexChange += (list, e) => Console.WriteLine(e.index + " " + ((ComboBox)list).SelectedItem);

			// форма меняет тип в контроле, если он задан аргументом 0..15
			if (args.Length > 0)
				form.Shown += (s, e) => control.showNewIndex(int.Parse(args[0]));

			Application.Run(form);
		}
	}
}
