/*
 * Factory with one create method for each kind of control interface, from screens and layouts to
 * web views and media players.
 */
namespace LorriLio.Common.Controls
{
	public interface IControlContext3
	{
		#region Public Methods and Operators

		IScreen3 CreateScreen();
		
		IButton3 CreateButton();
		
		ITextView3 CreateTextView();
		
		IVerticalLayout3 CreateVerticalLayout();
		
		IHorizontalLayout3 CreateHorizontalLayout();
		
		IHorizontalLine3 CreateHorizontalLine();
		
		ICheckBox3 CreateCheckBox();
		
		IEditText3 CreateEditText();
		
		IMemoEdit3 CreateMemoEdit();
		
		IImage3 CreateImage();
		
		IIndicator3 CreateIndicator();
		
		IProgressBar3 CreateProgressBar();
		
		IDockLayout3 CreateDockLayout();
		
		IScrollView3 CreateScrollView();
		
		IRecyclerView3 CreateRecyclerView();
		
		ICell3 CreateCell();
		
		ISwipeHorizontalLayout3 CreateSwipeHorizontalLayout();
		
		ISwipeVerticalLayout3 CreateSwipeVerticalLayout();
		
		IWebView3 CreateWebView();
		
		IWebMapGoogle3 CreateWebMapGoogle();
		
		/// <summary>
		/// Each method returns a new control of its interface type; none of them takes arguments.
		/// </summary>
		IWebImage3 CreateWebImage(); 
		
		IMediaPlayer3 CreateMediaPlayer();
		#endregion
	}
}
