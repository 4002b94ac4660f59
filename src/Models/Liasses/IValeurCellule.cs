namespace Mitenia.Edi.Models.Liasses {
	/// <summary>
	/// One cell value; Init sets its code, value and optional line number.
	/// </summary>
	public interface IValeurCellule {
		void Init(string code, string valeur, int? numeroLigne);
	}
}
