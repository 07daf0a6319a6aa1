/*
 * A spinner control: its up and down buttons change an integer kept in view state and then raise
 * Click, and Style reads and writes the style attribute of the wrapping element.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace csUserSnippet {
  public abstract class Spin : System.Web.UI.UserControl
  {
    protected System.Web.UI.WebControls.Button butUp;
    protected System.Web.UI.WebControls.Button butDown;
    protected System.Web.UI.HtmlControls.HtmlGenericControl pnlGrid;
		public event EventHandler Click;
		protected virtual void OnClick( EventArgs e )
		{
			if( Click != null )
				Click( this, e );
		}

    private void Page_Load(object sender, System.EventArgs e)
    {
    }
    protected override void OnInit(EventArgs e)
    {
      // Attaches the button handlers before base initialization so they are wired before postback
      // events fire.
      InitializeComponent();
      base.OnInit(e);
    }
		
    private void InitializeComponent()
    {    
      this.butUp.Click += new System.EventHandler(this.butUp_Click);
      this.butDown.Click += new System.EventHandler(this.butDown_Click);
      this.Load += new System.EventHandler(this.Page_Load);
    }

    private void butDown_Click(object sender, System.EventArgs e)
    {    
			// Value changes before Click is raised, so subscribers read the new number.
			Value--;
			OnClick( e );
    }

    private void butUp_Click(object sender, System.EventArgs e)
    {
			Value++;
      OnClick( e );
    }
    public int Value
    {
      // Convert.ToInt32 returns 0 for a missing entry, so a fresh control starts at 0.
      get { return Convert.ToInt32(ViewState["Value"]); }
      set { ViewState["Value"] = value; }
    }
    public string Style
    {
      get { return pnlGrid.Attributes["style"]; }
      set { pnlGrid.Attributes["style"] = value; }
    }
  }
}
