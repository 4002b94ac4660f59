using System;

namespace Mitenia.Edi.Models.Liasses {
	/// <summary>
	/// A liasse as filled by the generic import: model, fiscal result, then cells and extra fields
	/// grouped by table id.
	/// </summary>
	public interface ILiasse {
		void SetModele(int id);

		void SetResultatFiscal(string identifiantFiscal, DateTime exerciceFiscalDu, DateTime exerciceFiscalAu);

		void AddCellule(int tableauId, string code, string valeur, int? numeroLigne);

		void AddExtraField(int tableauId, string code, string valeur);
	}
}
