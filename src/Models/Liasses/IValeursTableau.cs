namespace Mitenia.Edi.Models.Liasses {
	/// <summary>
	/// The values of one table, identified by Tableau.
	/// </summary>
	public interface IValeursTableau {
		Tableau Tableau { get; set; }

		void AddCellule(string code, string valeur, int? numeroLigne);

		void AddExtraField(string code, string valeur);
	}
}
