/*
 * Loads the template catalog from Templates\info.xml under the application folder and prepares a
 * chosen template's files. ListTemplate turns each template element into a TemplateInfo with its
 * disable flags and TemplateOptions. ReadTemplate later takes one of those and finds the element
 * with the matching id again. It reads that template's files and passes each through
 * ModifyTemplates to drop the marked blocks that the options rule out. It then splits the parts
 * file into titled sections. TemplateInfo.IsDisable combines template-level flags with each
 * option's flags to say whether graph, photo, KMZ or GPX output is off.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace trk2googlemaps
{
	/// <summary>
	/// One option of a template, read from an option element; ModifyTemplates uses it to choose
	/// which marked text blocks to remove.
	/// </summary>
	internal class TemplateOptions
	{
		public string	strId;
		public string	strTitle;
		public string	strDescription;
		/// <summary>
		/// Each bDisable flag is set when the option has the matching disable element. Its bCaseOf
		/// partner is false only when that element's case attribute is exactly "false", and true
		/// otherwise, including when the attribute is missing.
		/// </summary>
		public bool		bDisablePhoto;
		public bool		bCaseOfDisablePhoto;
		public bool		bDisableGraph;
		public bool		bCaseOfDisableGraph;
		public bool		bDisableKmz;
		public bool		bCaseOfDisableKmz;
		public bool		bDisableGpx;
		public bool		bCaseOfDisableGpx;
		/// <summary>
		/// Defaults to true; nothing clears it, so only the CaseOf-true branch of IsDisable
		/// applies.
		/// </summary>
		public bool		bUserSelection;	// ユーザー選択可能かどうか
		/// <summary>
		/// When this is set and the template has no track data, ModifyTemplates treats the option
		/// as off.
		/// </summary>
		public bool		bDisableAtNoTrackfile;
		/// <summary>
		/// This overrides both off conditions in ModifyTemplates, so the option's own block is kept
		/// and its non- block removed.
		/// </summary>
		public bool		bAlwaysTrue;	// true 判定を無条件に

		public	TemplateOptions()
		{
			strId			= "";
			strTitle		= "";
			strDescription	= "";
			bDisableGraph	= false;
			bDisableKmz		= false;
			bDisableGpx		= false;
			bDisablePhoto	= false;
			bCaseOfDisableGraph = false;
			bCaseOfDisableKmz = false;
			bCaseOfDisableGpx = false;
			bCaseOfDisablePhoto = false;
			bUserSelection	= true;
			bDisableAtNoTrackfile	= false;
			bAlwaysTrue = false;
		}
	}

	/// <summary>
	/// Graph output counts as disabled whenever bTrkData is false.
	/// </summary>
	public class TemplateInfo
	{
		public enum Flags { TI_Graph = 0, TI_Photo, TI_Kmz, TI_Gpx };
		public string		strId;
		public string		strName;
		public string		strSampleUrl;
		public	ArrayList	optionsArray;
		public bool			bTrkData;
		/// <summary>
		/// The header and footer flags are set by the disableheader and disablefooter elements in
		/// the catalog.
		/// </summary>
		public bool			bDisableHeader;
		public bool			bDisableFooter;
		private bool		bDisablePhoto;
		private bool		bDisableGraph;
		private bool		bDisableKmz;
		private bool		bDisableGpx;

		public TemplateInfo()
		{
			strId			= "";
			strName			= "";
			bDisableGraph	= false;
			bDisablePhoto	= false;
			bDisableKmz		= false;
			bDisableGpx		= false;
			bDisableHeader	= false;
			bDisableFooter	= false;
			strSampleUrl	= "";
			bTrkData		= false;
			optionsArray	= new ArrayList();
		}

		/// <summary>
		/// The name shown in the template list.
		/// </summary>
		public override string ToString()
		{
			return strName;
		}

		/// <summary>
		/// Values outside the four enum members, which can only arrive through a cast, throw.
		/// </summary>
		public void SetDisableFlag(Flags f)
		{
			switch (f)
			{
			case Flags.TI_Graph:
				bDisableGraph = true;
				break;
			case Flags.TI_Kmz:
				bDisableKmz = true;
				break;
			case Flags.TI_Gpx:
				bDisableGpx = true;
				break;
			case Flags.TI_Photo:
				bDisablePhoto = true;
				break;
			default:
				throw new Exception("Invalid Arguments");
			}
		}
		/// <summary>
		/// A feature is off when the template disables it, or when any option carries that
		/// feature's disable element with a case value equal to its bUserSelection. With
		/// bUserSelection at its default of true, an option disables the feature unless its case
		/// attribute is "false". Unknown flag values return false.
		/// </summary>
		public bool IsDisable(Flags f)
		{
			switch (f)
			{
				case Flags.TI_Graph:
				if (this.bDisableGraph || this.bTrkData == false)
					return true;

				foreach (TemplateOptions to in optionsArray) {
					if (to.bUserSelection == false && to.bDisableGraph && to.bCaseOfDisableGraph == false)
						return true;
					if (to.bUserSelection == true && to.bDisableGraph && to.bCaseOfDisableGraph == true)
						return true;
				}
				return false;
				case Flags.TI_Gpx:
				if (this.bDisableGpx)
					return true;

				foreach (TemplateOptions to in optionsArray) {
					if (to.bUserSelection == false && to.bDisableGpx && to.bCaseOfDisableGpx == false)
						return true;
					if (to.bUserSelection == true && to.bDisableGpx && to.bCaseOfDisableGpx == true)
						return true;
				}
				return false;
				case Flags.TI_Kmz:
				if (this.bDisableKmz)
					return true;

				foreach (TemplateOptions to in optionsArray) {
					if (to.bUserSelection == false && to.bDisableKmz && to.bCaseOfDisableKmz == false)
						return true;
					if (to.bUserSelection == true && to.bDisableKmz && to.bCaseOfDisableKmz == true)
						return true;
				}
				return false;

				case Flags.TI_Photo:
				if (this.bDisablePhoto)
					return true;

				foreach (TemplateOptions to in optionsArray) {
					if (to.bUserSelection == false && to.bDisablePhoto && to.bCaseOfDisablePhoto == false)
						return true;
					if (to.bUserSelection == true && to.bDisablePhoto && to.bCaseOfDisablePhoto == true)
						return true;
				}
				return false;
			}

			return false;
		}
	}

	/// <summary>
	/// Each successful ReadTemplate call replaces the text fields below with one template's
	/// processed content.
	/// </summary>
	internal class TemplateReader
	{
		/// <summary>
		/// These are parallel lists: index i of strTitleList names the section whose text is at
		/// index i of strTemplateList.
		/// </summary>
		public System.Collections.ArrayList	strTitleList;
		public System.Collections.ArrayList	strTemplateList;
		public String		stFormat;
		public String		stFormatFullscreen;
		public String		stFormatJs;
		public String		stFormatJson;
		public String		stFormatCss;
		public String		stFormatSubCss;
		public string		stDirectory;

		/// <summary>
		/// Returns null when the root element is not trk2googlemaps, in any letter case. Otherwise
		/// it returns one TemplateInfo per template element, in file order, and other top-level
		/// elements are skipped.
		/// </summary>
		public System.Collections.ArrayList ListTemplate()
		{
			System.Collections.ArrayList retList = new System.Collections.ArrayList();
			XmlDocument xDoc = new XmlDocument();

			xDoc.Load(Application.StartupPath + @"\Templates\info.xml");
			XmlElement root = xDoc.DocumentElement;
			if (root.Name.ToLower() != "trk2googlemaps")
				return null;
			for (XmlElement el = (XmlElement)root.FirstChild; el != null; el = (XmlElement)el.NextSibling)
			{
				switch (el.Name)	{
				case "template":
				{
					TemplateInfo ti = new TemplateInfo();

					ti.strId = el.GetAttribute( "id" );
					XmlElement el2 = (XmlElement)el.FirstChild;
					string addon = GisUtil.GetFilenameAddon();
					while (el2 != null)
					{
						// The localized name and the plain name both assign strName, so whichever
						// appears later in the element wins.
						if (el2.Name == "name" + addon) {
							ti.strName = el2.FirstChild.Value;
						}
						else {
							switch (el2.Name)
							{
							case "name":
								ti.strName = el2.FirstChild.Value;
								break;
							case "disablephoto":
								ti.SetDisableFlag(TemplateInfo.Flags.TI_Photo);
								break;
							case "disablegraph":
								ti.SetDisableFlag(TemplateInfo.Flags.TI_Graph);
								break;
							case "disablekmz":
								ti.SetDisableFlag(TemplateInfo.Flags.TI_Kmz);
								break;
							case "disablegpx":
								ti.SetDisableFlag(TemplateInfo.Flags.TI_Gpx);
								break;
							case	"sample":
								ti.strSampleUrl	= el2.FirstChild.Value;
								break;
							case	"disableheader":
								ti.bDisableHeader = true;
								break;
							case	"disablefooter":
								ti.bDisableFooter = true;
								break;
							case	"option":
							{
								TemplateOptions to = new TemplateOptions();
								to.strId = el2.GetAttribute( "id" );
								XmlElement el3 = (XmlElement)el2.FirstChild;
								while (el3 != null)
								{
									// Titles and descriptions follow the same rule: localized and
									// plain elements each overwrite the field, and the later one
									// wins.
									if (el3.Name == "title" + addon)
									{
										to.strTitle = el3.FirstChild.Value;
									}
									else if (el3.Name == "description" + addon)
									{
										to.strDescription = el3.FirstChild.Value;
									}
									else
									{
										switch (el3.Name)
										{
											case "title":
											to.strTitle = el3.FirstChild.Value;
											break;
											case "description":
											to.strDescription	= el3.FirstChild.Value;
											break;

											case "disablephoto":
											to.bDisablePhoto = true;
											to.bCaseOfDisablePhoto = (el3.GetAttribute("case") == "false")?false:true;
											break;	
											case "disablekmz":
											to.bDisableKmz = true;
											to.bCaseOfDisableKmz = (el3.GetAttribute("case") == "false")?false:true;
											break;
											case "disablegpx":
											to.bDisableGpx = true;
											to.bCaseOfDisableGpx = (el3.GetAttribute("case") == "false")?false:true;
											break;
											case "disablegraph":
											to.bDisableGraph = true;
											to.bCaseOfDisableGraph = (el3.GetAttribute("case") == "false")?false:true;
											break;
											case "disableatnotrackfile":
											to.bDisableAtNoTrackfile = true;
											break;
											case	"alwaystrue":
												to.bAlwaysTrue = true;
												break;
										}
									}
									el3 = (XmlElement)el3.NextSibling;
								}
								ti.optionsArray.Add(to);
								break;
							}
							}
						}		
						el2 = (XmlElement)el2.NextSibling;
					}
					retList.Add(ti);
					break;	}
				}
			}
			return retList;
		}

		/// <summary>
		/// Returns 0 on success. It returns -1 when the catalog root is wrong, when the template
		/// has no file or partsfile entry, or when any listed file fails to read; the last case
		/// also shows a message box. Only template elements whose id equals ti.strId are used, and
		/// a later match overwrites an earlier one.
		/// </summary>
		public int ReadTemplate(TemplateInfo ti)
		{
			XmlDocument xDoc = new XmlDocument();

			xDoc.Load(Application.StartupPath + @"\Templates\info.xml");
			XmlElement root = xDoc.DocumentElement;
			if (root.Name.ToLower() != "trk2googlemaps")
				return -1;

			string	stTempDir = Application.StartupPath + @"\Templates\";
			string filename			= "";
			string filename_sub		= "";
			string filename_parts	= "";
			string filename_js		= "";
			string filename_json	= "";
			string filename_css		= "";
			string filename_subcss		= "";
			// Reset before the search, so a template without a dir entry leaves it empty instead
			// of keeping the previous template's folder.
			stDirectory				= "";
			for (XmlElement el = (XmlElement)root.FirstChild; el != null; el = (XmlElement)el.NextSibling)
			{
				switch (el.Name)
				{
				case "template":
					if (el.GetAttribute("id") != ti.strId)
						continue;
					
					for (XmlElement el2 = (XmlElement)el.FirstChild; el2 != null; el2 = (XmlElement)el2.NextSibling)
					{
						switch (el2.Name)
						{
						case "name":
							break;
						case "file":
							filename = GisUtil.GetGlobalizedFilename(stTempDir + el2.FirstChild.Value);
							break;
						case "subfile":
							filename_sub = GisUtil.GetGlobalizedFilename(stTempDir + el2.FirstChild.Value);
							break;
						case "jsfile":
							filename_js = GisUtil.GetGlobalizedFilename(stTempDir + el2.FirstChild.Value);
							break;
						case "jsonfile":
							filename_json = GisUtil.GetGlobalizedFilename(stTempDir + el2.FirstChild.Value);
							break;
						case "cssfile":
							filename_css = GisUtil.GetGlobalizedFilename(stTempDir + el2.FirstChild.Value);
							break;
						case "subcssfile":
							filename_subcss = GisUtil.GetGlobalizedFilename(stTempDir + el2.FirstChild.Value);
							break;
						case "partsfile":
							filename_parts = GisUtil.GetGlobalizedFilename(stTempDir + el2.FirstChild.Value);
							break;
						case "dir":
							stDirectory = GisUtil.GetGlobalizedFilename(stTempDir + el2.FirstChild.Value);
							break;
						}
					}
					break;
				}
			}
			if (filename.Length == 0 || filename_parts.Length == 0)
				return -1;

			// Optional outputs start as empty strings, so a file the template does not list reads
			// as empty text.
			stFormat				= "";
			stFormatJs				= "";
			stFormatJson			= "";
			stFormatFullscreen		= "";
			stFormatCss				= "";
			stFormatSubCss			= "";
			String	stTemplate		= "";
			try {			
				stFormat = File.ReadAllText(filename);
				stFormat = ModifyTemplates(stFormat, ti);

				if (filename_sub.Length > 0) {
					stFormatFullscreen = File.ReadAllText(filename_sub);
					stFormatFullscreen = ModifyTemplates(stFormatFullscreen, ti);
				}
				if (filename_js.Length > 0)	{
					stFormatJs = File.ReadAllText(filename_js);
					stFormatJs = ModifyTemplates(stFormatJs, ti);
				}
				if (filename_json.Length > 0)	{
					stFormatJson = File.ReadAllText(filename_json);
					stFormatJson = ModifyTemplates(stFormatJson, ti);
				}
				if (filename_css.Length > 0)	{
					stFormatCss = File.ReadAllText(filename_css);
					stFormatCss = ModifyTemplates(stFormatCss, ti);
				}
				if (filename_subcss.Length > 0)	{
					stFormatSubCss = File.ReadAllText(filename_subcss);
					stFormatSubCss = ModifyTemplates(stFormatSubCss, ti);
				}
				stTemplate = File.ReadAllText(filename_parts);
				stTemplate = ModifyTemplates(stTemplate, ti);
			}
			catch (Exception exc) {
				MessageBox.Show("テンプレートファイルが読み込めませんでした。\r\n" + exc.Message);
				return -1;
			}

			// In the parts file, a line longer than four characters that starts with "<!--" is a
			// marker, and its second space-separated word decides its role. Other lines are
			// appended to the current section, each ending in CRLF. For "<!-- header -->" the word
			// is "header", which starts a new section titled header.
			StringReader	sr	= new StringReader(stTemplate);
			strTitleList		= new System.Collections.ArrayList();
			strTemplateList		= new System.Collections.ArrayList();
			String	stLine;
			String	stDest		= "";
			String	stTitle		= "";
			Boolean	bCommented	= false;

			while (null != (stLine = sr.ReadLine())) 
			{
				if (stLine.Length > 4 && "<!--" == stLine.Substring(0, 4)) {
					String[] array;
					array = stLine.Split(new Char[] { ' ' });
					// "comment" starts text that is discarded. An "end" marker inside a comment
					// falls to the last branch, which clears the gathered text and ends the
					// comment without storing anything.
					if (array[1] == "comment") {
						stDest = "";
						bCommented = true;
					}
					else if (array[1] == "end" && bCommented == false)	{
						// A plain "end" stores the current title and text as a pair.
						strTitleList.Add(stTitle);
						strTemplateList.Add(stDest);
						continue;
					}
					else {
						bCommented	= false;
						stDest		= "";
						stTitle		= array[1];
					}
					continue;
				}

				stDest += stLine;
				stDest += "\r\n";
       		}
			return 0;
		}

		/// <summary>
		/// For each option, removes one of two marked blocks. The option's own "*** id start ***"
		/// to "*** id end ***" lines are removed when it is off and not bAlwaysTrue. It is off when
		/// not user-selected, or when there is no track data and bDisableAtNoTrackfile is set.
		/// Otherwise the "*** non-id start ***" block is removed. For an option photo that is on,
		/// the non-photo block goes and the photo block's text stays. Output lines always end in
		/// CRLF.
		/// </summary>
		private String ModifyTemplates(String strTemplate, TemplateInfo ti)
		{
			StringReader	sr;
			String	stLine;
			String	stDest;
			foreach (TemplateOptions to in ti.optionsArray)
			{
				String	stStartStr;
				String	stEndStr;
				if ((to.bUserSelection == false || (ti.bTrkData == false && to.bDisableAtNoTrackfile)) && to.bAlwaysTrue == false) {
					stStartStr	= String.Format("*** {0} start ***", to.strId);
					stEndStr	= String.Format("*** {0} end ***", to.strId);
				}
				else {
					stStartStr	= String.Format("*** non-{0} start ***", to.strId);
					stEndStr	= String.Format("*** non-{0} end ***", to.strId);
				}

				Boolean bFound = false;
				sr	= new StringReader(strTemplate);
				stDest	= "";
				while (null != (stLine = sr.ReadLine())) 
				{
					// Markers are matched with Contains, and the whole marker line is dropped.
					// "*** photo start ***" does not match inside "*** non-photo start ***"
					// because a hyphen, not a space, comes before "photo".
					if (stLine.Contains(stStartStr))
						bFound = true;
					else if (stLine.Contains(stEndStr))
						bFound = false;
					else {
						if (bFound == false)
							stDest += stLine+"\r\n";
					}
				}
				strTemplate = stDest;
			}

			sr	= new StringReader(strTemplate);
			stDest	= "";
			while (null != (stLine = sr.ReadLine())) 
			{
				// This final pass strips every remaining marker line, so kept blocks lose only
				// their markers. Any content line that contains "start ***" or "end ***" is
				// removed too.
				if (stLine.Contains("start ***") || stLine.Contains("end ***") )
					continue;
				else {
					stDest += stLine+"\r\n";
				}
			}
			strTemplate = stDest;
			return strTemplate;
		}
	}
}
