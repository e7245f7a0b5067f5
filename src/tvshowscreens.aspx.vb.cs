/*
 * Code-behind for the TV display-device page. On load it puts the user and HO codes into session,
 * either from a decrypted verificationcode request value or through the existing TV session check.
 * On a first load it then renders one clickable tile per display device. fillGrid asks
 * TVDisplaySystemBLL for the devices of Session["HoCode"], builds the tile markup as one string,
 * and switches which of the two divs is shown.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Cylaza.Sysatro.CAS.Domain;

public class DisplaySystem_Default : System.Web.UI.Page, IRequiresSessionState
{

	private GenFunction _genFun;
	private DataTable _dt;
	private TVDisplaySystemBLL _TVDisplayBll;

	#region Initialization
	public DisplaySystem_Default()
	{
		// Wired here rather than by name, because the page turns automatic event wiring off.
		Load += Page_Load;
		_genFun = new GenFunction();
		_dt = new DataTable();
		_TVDisplayBll = new TVDisplaySystemBLL();
	}
	#endregion

	/// <summary>
	/// Set by the derived page's control builders; the same holds for the other control properties
	/// below.
	/// </summary>
	protected virtual HtmlTitle titName { get; set; }

	protected virtual ScriptManager ScriptManager1 { get; set; }

	protected virtual HtmlGenericControl divNoContentManage { get; set; }

	protected virtual Repeater rptList { get; set; }

	protected virtual HtmlGenericControl divHomeOuter { get; set; }

	protected virtual UpdatePanel UpdatePanle1 { get; set; }

	protected virtual HtmlForm frmHome { get; set; }

	protected DefaultProfile Profile {
		get {
			return (DefaultProfile)Context.Profile;
		}
	}

	protected ASP.global_asax ApplicationInstance {
		get {
			return (ASP.global_asax)Context.ApplicationInstance;
		}
	}

	protected void Page_Load(object sender, System.EventArgs e)
	{
		if (!(Information.IsNothing(Request["verificationcode"]))
			&& Strings.Len(Strings.Trim(Request["verificationcode"])) > 0) {
			// The decrypted text's first four characters, trimmed, become UserCode and its last
			// two become HoCode; for a result "AB12XY", UserCode is "AB12" and HoCode is "XY".
			string strResult = _genFun.GetDecriptData(Strings.Trim(Request["verificationcode"]), "A");
			Session["UserCode"] = Strings.Trim(Strings.Left(strResult, 4));
			Session["HoCode"] = Strings.Trim(Strings.Right(strResult, 2));
			if (Information.IsNothing(Session["UserCode"])
				|| Information.IsNothing(Session["HoCode"])) {
				_genFun.RunScript(this, "ShowError('Error','Failed to load from direct url');", true);
				return;
			}
		} else {
			// Without a verificationcode, session setup is left to CheckTVSession.
			_genFun.CheckTVSession();
		}
		if (!this.Page.IsPostBack) {
            try {
				// Tiles are built only on the first request; postbacks skip fillGrid.
				fillGrid();
            } catch (Exception ex) {
				_genFun.AddToLogFile("Method : " + MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + System.Web.HttpContext.Current.Request.RawUrl, ex);
            }
		}
    }
    

	void fillGrid()
	{
		string mainstr = "";
		string displayType = "";
		int i = 0;
		string displayImg = "img/Display.png";
		try {
			mainstr = "";
			this.divNoContentManage.Visible = false;
			this.divHomeOuter.Visible = true;

			// Loads the devices for the HoCode set above or by the session check, replacing the
			// table created in the constructor.
			_dt = _TVDisplayBll.LoadDisplayDevice(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Session["HoCode"]));
			if (_dt.Rows.Count > 0) {
				mainstr = mainstr + " <table id='tblList' style='z-index: 0; margin-left: 5px;' width='98%' border='0' cellspacing='0' cellpadding='5' align='center'>";
				mainstr = mainstr + "<tbody><tr>";
				mainstr = mainstr + "<td>";
				var loopTo = _dt.Rows.Count - 1;
				for (i = 0; i <= loopTo; i++) {
					// data-slno and data-type carry the row's serial number and type code to
					// client script; a DBNull value becomes an empty attribute.
					mainstr = mainstr + "<div class='LGBorder LGShadow AddDiv MR30 STWidth' style='cursor:pointer' data-slno='" + Interaction.IIf(!(Convert.IsDBNull(_dt.Rows[i]["TDN_SLNO"])), _dt.Rows[i]["TDN_SLNO"], "") + "' data-type='" + HttpUtility.HtmlEncode(Interaction.IIf(!(Convert.IsDBNull(_dt.Rows[i]["TDC_TYPE"])), _dt.Rows[i]["TDC_TYPE"], "")) + "' > ";
					displayType = "";
					// Reset for each row so one row's type does not carry over its label or image
					// into the next.
					displayImg = "img/Display.png";
					if (!(Convert.IsDBNull(_dt.Rows[i]["TDC_TYPE"]))) {
							// Codes are matched after upper-casing and trimming, so " drc " picks
							// "Doctor Consulting" and docmapping.png; an unlisted code keeps an
							// empty title and img/Display.png, while the box still shows the raw
							// code.
							switch (_dt.Rows[i]["TDC_TYPE"].ToString().ToUpper().Trim()) {
								case "DRC":
									displayType = "Doctor Consulting";
									displayImg = "img/docmapping.png";
									break;
								case "RDR":
									displayType = "Radiology Room";
									displayImg = "img/equipment.png";
									break;
								case "PDR":
									displayType = "Pharmacy Dispensing";
									displayImg = "img/PharmacyOutletMapping.png";
									break;
								case "LRD":
									displayType = "Lab Result Delivery";
									displayImg = "img/LabResultDelivery.png";
									break;
								case "OPR":
									displayType = "OP Receiption";
									displayImg = "img/OPOutletMapping.png";
									break;
								case "PBR":
									displayType = "Pharmacy Billing";
									displayImg = "img/PharmacyOutletMapping.png";
									break;
							}
								mainstr += "<div class='DispType' title='" + displayType + "'>";
							mainstr += HttpUtility.HtmlEncode(_dt.Rows[i]["TDC_TYPE"].ToString());
							mainstr += "</div>";
					}
					if (!(Convert.IsDBNull(_dt.Rows[i]["MH_CODE"]))) {
						mainstr += "<div class='DispMH'>";
						mainstr += HttpUtility.HtmlEncode(_dt.Rows[i]["MH_CODE"].ToString());
						mainstr += "</div>";
					}
					if (!(Convert.IsDBNull(_dt.Rows[i]["TDC_SHORTCODE"]))) {
						// The icon and short-code caption appear only when TDC_SHORTCODE is
						// present, so the chosen image is otherwise not rendered.
						mainstr += "<div class='divTVCall'style='width:110px;height:70%' >";
						mainstr += "<img src='" + displayImg + "' style='border=0; width:110px;'/>";
						mainstr += "</div>";
						mainstr += "<div class='divTVCallText' style='height:30%'>";
						mainstr += HttpUtility.HtmlEncode(_dt.Rows[i]["TDC_SHORTCODE"].ToString());
						mainstr += "</div>";
					}
					mainstr += "</div>";
				}
				mainstr += "</td>";
				mainstr += "</tr>";
				mainstr += "</tbody></table>";
				// The whole table is written as inner HTML of divHomeOuter in one assignment after
				// the loop.
				divHomeOuter.InnerHtml = mainstr;
			} else {
				// With no rows, the "No Data Found" div is shown and the list div hidden again,
				// reversing the defaults set at the top.
				this.divNoContentManage.Visible = true;
				this.divHomeOuter.Visible = false;
			}

        } catch (Exception ex) {
            // The message is encoded as a JavaScript string because it is placed inside single
            // quotes in the error script.
            _genFun.RunScript(this, "ShowError('Error','" + HttpUtility.JavaScriptStringEncode(ex.Message) + "');",false);
			_genFun.AddToLogFile("Method : " + MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + System.Web.HttpContext.Current.Request.RawUrl, ex);
        }
	}
}
