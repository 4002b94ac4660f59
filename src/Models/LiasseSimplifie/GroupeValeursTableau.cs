/*
 * Same wrapper shape, bound to this namespace's ValeursTableau. The list starts empty, so a group
 * with no entries still writes an empty container.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Mitenia.Edi.Models.LiasseSimplifie {
	public class GroupeValeursTableau {
		[XmlArray("ValeursTableau", IsNullable = false)]
		[XmlArrayItem("ValeursTableau")]
		public List<ValeursTableau> ValeursTableau { get; set; } = [];
	}
}
