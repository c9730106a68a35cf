using System;
using System.Xml.Serialization;
using System.Xml;
using trk2googlemaps;

namespace gpx
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.topografix.com/GPX/1/1")]
	public class copyrightType {
		
		private string yearField;
		
		private string licenseField;
		
		private string authorField;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
		public string year {
			get {
				return this.yearField;
			}
			set {
				this.yearField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
		public string license {
			get {
				return this.licenseField;
			}
			set {
				this.licenseField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string author {
			get {
				return this.authorField;
			}
			set {
				this.authorField = value;
			}
		}
	}
}
