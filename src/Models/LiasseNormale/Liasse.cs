/*
 * Closes the shared generic liasse bases over this namespace's CodeEdi and ExtraFieldCode enums,
 * so each nested level gets its own concrete type.
 */
using System.Xml.Serialization;
using Mitenia.Edi.Models.Liasses;

namespace Mitenia.Edi.Models.LiasseNormale {
	/// <summary>
	/// The simplified variant has the same root name and empty namespace, so the chosen serializer
	/// type decides which variant is read.
	/// </summary>
	[XmlRoot("Liasse", Namespace = "", IsNullable = false)]
	public class Liasse : LiasseBase<ValeursTableau> {
	}

	public class ValeursTableau : ValeursTableauBase<ValeurCellule, ExtraFieldValeur> {
	}

	public class ValeurCellule : ValeurCelluleBase<Cellule> {
	}

	public class Cellule : CelluleBase<CodeEdi> {
	}

	public class ExtraFieldValeur : ExtraFieldValeurBase<ExtraField> {
	}

	public class ExtraField : ExtraFieldBase<ExtraFieldCode> {
	}
}
