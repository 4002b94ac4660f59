namespace Mitenia.Edi.Models.Liasses {
	/// <summary>
	/// A coded cell; SetCode takes the raw EDI code (e.g. "1001").
	/// </summary>
	public interface ICellule {
		void SetCode(string code);
	}
}
