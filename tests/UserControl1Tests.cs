/*
 * Tests put UserControl1 on a shown form and check which aspect bitmaps its eight function boxes
 * hold and what OnIndexChange reports; they also check that Relations loads its arrows. Each test
 * reloads the shared static images first, and Shown attaches the recorder before showing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Socionika2;
using Xunit;

// Aspects and Relations hold static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class UserControl1Tests
{
	// The control on a shown form, as a host puts it; every OnIndexChange is recorded.
	static UserControl1 Shown(List<object[]> raised)
	{
		UserControl1 control = new UserControl1();
		Form form = new Form();
		form.Controls.Add(control);
		control.OnIndexChange += (list, e) => raised.Add(new object[] { list, e.index });
		form.Show();
		return control;
	}

	static void AssertPictures(UserControl1 control, Bitmap[] pictures, int[] expected)
	{
		// Box functionN, where N is k+1, must hold the very bitmap at pictures[expected[k]],
		// compared by reference.
		for (int k = 0; k < 8; k++)
			Assert.Same(pictures[expected[k]], ((PictureBox)control.Controls["function" + (k + 1)]).Image);
	}

	[Fact]
	public void TypeSetThroughControlShowsItsAspectsAndIsReported()
	{
		Aspects.InitGraphicAspects();
		List<object[]> raised = new List<object[]>();
		UserControl1 control = Shown(raised);
		Assert.Equal(0, control.TIM);
		AssertPictures(control, Aspects.graphicView, new[] { 4, 1, 6, 3, 7, 2, 5, 0 }); // ИЛЭ

		// Clearing discards anything recorded while the form was shown, so Assert.Single sees only
		// the change to 5.
		raised.Clear();
		control.showNewIndex(5); // ЛСИ
		AssertPictures(control, Aspects.graphicView, new[] { 1, 6, 3, 4, 2, 5, 0, 7 });
		Assert.Equal(5, control.TIM);
		object[] only = Assert.Single(raised);
		Assert.Same(control.Controls["listOfTypes"], only[0]);
		Assert.Equal(5, only[1]);
	}

	[Fact]
	public void BeforeAspectsLoadPicturesStayWhileEventIsRaised()
	{
		Aspects.InitGraphicAspects();
		Bitmap[] loaded = Aspects.graphicView;
		List<object[]> raised = new List<object[]>();
		UserControl1 control = Shown(raised);
		control.showNewIndex(5);

		// With graphicView null, switching to type 3 leaves type 5's loaded pictures in place but
		// still raises one event with 3.
		Aspects.graphicView = null;
		raised.Clear();
		control.showNewIndex(3);
		AssertPictures(control, loaded, new[] { 1, 6, 3, 4, 2, 5, 0, 7 });
		Assert.Equal(3, Assert.Single(raised)[1]);
	}

	[Fact]
	public void RelationsLoadsAllFifteenArrows()
	{
		Relations.InitGraphicRelations();
		Assert.Equal(15, Relations.graphicView.Length);
		Assert.All(Relations.graphicView, Assert.NotNull);
	}
}
