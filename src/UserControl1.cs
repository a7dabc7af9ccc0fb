/*
 * A control with a combo box of sixteen types and eight picture boxes. Choosing an entry stores
 * its index in TIM, fills the boxes with images from Aspects.graphicView in the order given by
 * that type's row of allTypesArray, and then raises OnIndexChange. A form can push a selection
 * back through showNewIndex, which goes through the same combo-box handler. Images appear only
 * once Aspects.graphicView has been loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Socionika2
{
	public class UserControl1 : UserControl
	{
		public int TIM; // тип по Соционике, ИЛЭ=0, СЭИ=1, ... СЛИ=15
		
		/// <summary>
		/// Row r belongs to combo entry r, and every row holds each of 0–7 exactly once, so each of
		/// the eight images is shown once per type. For TIM 1 the row is {7,2,5,0,4,1,6,3}, so
		/// function1 shows image 7 and function2 shows image 2.
		/// </summary>
		int[,] allTypesArray = new int[16,8] // для каждого типа индексы картинок аспектов в логической последовательности
	   { {4,1,6,3,7,2,5,0},{7,2,5,0,4,1,6,3},{2,7,0,5,1,4,3,6},{1,4,3,6,2,7,0,5}	
		
		,{2,5,0,7,1,6,3,4},{1,6,3,4,2,5,0,7},{6,1,4,3,5,2,7,0},{5,2,7,0,6,1,4,3}
		
		,{6,3,4,1,5,0,7,2},{5,0,7,2,6,3,4,1},{0,5,2,7,3,6,1,4},{3,6,1,4,0,5,2,7}
		
		,{0,7,2,5,3,4,1,6},{3,4,1,6,0,7,2,5},{4,3,6,1,7,0,5,2},{7,0,5,2,4,3,6,1} };

		private IContainer components;
		private ComboBox listOfTypes;
		/// <summary>
		/// The boxes form a 2×4 grid, but the second and third rows put function4 and function6 on
		/// the left, ahead of function3 and function5.
		/// </summary>
		private PictureBox function1;
		private PictureBox function2;
		private PictureBox function4;
		private PictureBox function3;
		private PictureBox function6;
		private PictureBox function5;
		private PictureBox function7;
		private PictureBox function8;
			
		public event IndexChangeHandler OnIndexChange;


		public UserControl1()
		{
			InitializeComponent();		
		}

		//__________________________________________________________________________________________

		// загрузка юзер контрола без связи с Form1
		public void UserControl1_Load(object sender, EventArgs e)
		{
			// Moving from no selection to 0 raises SelectedIndexChanged, so the first type is
			// drawn and announced on load.
			this.listOfTypes.SelectedIndex = 0; // начальный инфо-тип для нового контрола
		}

		//__________________________________________________________________________________________

		// event handler для Form1: смена типа по Соционике, 0=ИЛЭ, 1=СЭИ, ..., 15=СЛИ и графикой в контроле
		public void listOfTypes_SelectedIndexChanged(object sender, EventArgs e)
		{

			TIM = this.listOfTypes.SelectedIndex;

			// Drawn before the event is raised, so listeners find the new images already in place.
			showAspects(TIM);     // вывод графического инфо 

			UserEventArgs a = new UserEventArgs(TIM); // обработка делегата для связи с Form1

			// if nobody has registered for the event OnIndexChange, the value of OnIndexChange will be null
			if (OnIndexChange != null) //= if someone is listening
			{
				// The sender passed is the combo box, not this control.
				OnIndexChange(this.listOfTypes, a);
			}

		}
		//__________________________________________________________________________________________

		//вывод для контрола юзера картинок данного пользователя в логич-ой последовательности по index 
		public void showAspects(int index)
		{

			// Without loaded images nothing is drawn, but the caller still sets TIM and still
			// raises the event.
			if (Aspects.graphicView == null)
			{ return; }

			// index must be 0–15, matching the sixteen combo entries; no range check is made here.
			function1.Image = Aspects.graphicView[allTypesArray[index, 0]];

			function2.Image = Aspects.graphicView[allTypesArray[index, 1]];

			function3.Image = Aspects.graphicView[allTypesArray[index, 2]];

			function4.Image = Aspects.graphicView[allTypesArray[index, 3]];

			function5.Image = Aspects.graphicView[allTypesArray[index, 4]];

			function6.Image = Aspects.graphicView[allTypesArray[index, 5]];

			function7.Image = Aspects.graphicView[allTypesArray[index, 6]];

			function8.Image = Aspects.graphicView[allTypesArray[index, 7]];												     				 

		}			

		//______________________________________________________________________________________

		// форма меняет выбранный тип в комбобоксе контрола
		public void showNewIndex(int index) 
		{
			// Assigning SelectedIndex runs listOfTypes_SelectedIndexChanged only when the value
			// changes, so this also redraws and raises OnIndexChange. Setting the current index
			// again does nothing.
			this.listOfTypes.SelectedIndex = index;
		}

		//______________________________________________________________________________________

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.listOfTypes = new ComboBox();
			this.function1 = new PictureBox();
			this.function2 = new PictureBox();
			this.function4 = new PictureBox();
			this.function3 = new PictureBox();
			this.function6 = new PictureBox();
			this.function5 = new PictureBox();
			this.function7 = new PictureBox();
			this.function8 = new PictureBox();
			((ISupportInitialize)(this.function1)).BeginInit();
			((ISupportInitialize)(this.function2)).BeginInit();
			((ISupportInitialize)(this.function4)).BeginInit();
			((ISupportInitialize)(this.function3)).BeginInit();
			((ISupportInitialize)(this.function6)).BeginInit();
			((ISupportInitialize)(this.function5)).BeginInit();
			((ISupportInitialize)(this.function7)).BeginInit();
			((ISupportInitialize)(this.function8)).BeginInit();
			this.SuspendLayout();
			// 
			// listOfTypes
			// 
			this.listOfTypes.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.listOfTypes.FormattingEnabled = true;
			this.listOfTypes.Items.AddRange(new object[] {
			"Дон Кихот (ИЛЭ)",
			"Дюма (СЭИ)",
			"Гюго (ЭСЭ)",
			"Робеспьер (ЛИИ)",
			"Гамлет (ЭИЭ)",
			"Максим Горький (ЛСИ)",
			"Жуков (СЛЭ)",
			"Есенин (ИЭИ)",
			"Наполеон (СЭЭ)",
			"Бальзак (ИЛИ)",
			"Джек Лондон (ЛИЭ)",
			"Драйзер (ЭСИ)",
			"Штирлиц (ЛСЭ)",
			"Достоевский (ЭИИ)",
			"Гексли (ИЭЭ)",
			"Габен (СЛИ)"});
			this.listOfTypes.Location = new Point(23, 19);
			this.listOfTypes.Name = "listOfTypes";
			this.listOfTypes.Size = new Size(200, 28);
			this.listOfTypes.TabIndex = 0;
			this.listOfTypes.SelectedIndexChanged += new EventHandler(this.listOfTypes_SelectedIndexChanged);
			// 
			// function1
			// 
			this.function1.Location = new Point(69, 53);
			this.function1.Margin = new Padding(0);
			this.function1.Name = "function1";
			this.function1.Size = new Size(42, 42);
			this.function1.TabIndex = 1;
			this.function1.TabStop = false;
			// 
			// function2
			// 
			this.function2.Location = new Point(117, 53);
			this.function2.Name = "function2";
			this.function2.Size = new Size(42, 42);
			this.function2.TabIndex = 2;
			this.function2.TabStop = false;
			// 
			// function4
			// 
			this.function4.Location = new Point(69, 101);
			this.function4.Name = "function4";
			this.function4.Size = new Size(42, 42);
			this.function4.TabIndex = 3;
			this.function4.TabStop = false;
			// 
			// function3
			// 
			this.function3.Location = new Point(117, 101);
			this.function3.Name = "function3";
			this.function3.Size = new Size(42, 42);
			this.function3.TabIndex = 4;
			this.function3.TabStop = false;
			// 
			// function6
			// 
			this.function6.Location = new Point(69, 149);
			this.function6.Name = "function6";
			this.function6.Size = new Size(42, 42);
			this.function6.TabIndex = 5;
			this.function6.TabStop = false;
			// 
			// function5
			// 
			this.function5.Location = new Point(117, 149);
			this.function5.Name = "function5";
			this.function5.Size = new Size(42, 42);
			this.function5.TabIndex = 6;
			this.function5.TabStop = false;
			// 
			// function7
			// 
			this.function7.Location = new Point(69, 197);
			this.function7.Name = "function7";
			this.function7.Size = new Size(42, 42);
			this.function7.TabIndex = 7;
			this.function7.TabStop = false;
			// 
			// function8
			// 
			this.function8.Location = new Point(117, 197);
			this.function8.Name = "function8";
			this.function8.Size = new Size(42, 42);
			this.function8.TabIndex = 8;
			this.function8.TabStop = false;
			// 
			// UserControl1
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.function8);
			this.Controls.Add(this.function7);
			this.Controls.Add(this.function5);
			this.Controls.Add(this.function6);
			this.Controls.Add(this.function3);
			this.Controls.Add(this.function4);
			this.Controls.Add(this.function2);
			this.Controls.Add(this.function1);
			this.Controls.Add(this.listOfTypes);
			this.Name = "UserControl1";
			this.Size = new Size(237, 253);
			this.Load += new EventHandler(this.UserControl1_Load);
			((ISupportInitialize)(this.function1)).EndInit();
			((ISupportInitialize)(this.function2)).EndInit();
			((ISupportInitialize)(this.function4)).EndInit();
			((ISupportInitialize)(this.function3)).EndInit();
			((ISupportInitialize)(this.function6)).EndInit();
			((ISupportInitialize)(this.function5)).EndInit();
			((ISupportInitialize)(this.function7)).EndInit();
			((ISupportInitialize)(this.function8)).EndInit();
			this.ResumeLayout(false);
		}


		public delegate void IndexChangeHandler(object list, UserEventArgs newIndex);

	}

	//============================================================================================

	// для делегата: class EventArgs contains event data
	// This is a subclass for passing the new state resulting from the event
	public class UserEventArgs : EventArgs
	{
		/// <summary>
		/// Set once in the constructor; holds the selected combo index.
		/// </summary>
		public readonly int index;
		public UserEventArgs(int newIndex)
		{
			index = newIndex;

		}
	}
	//============================================================================================

}
