namespace Mitenia.Edi.Models.Liasses {
	/// <summary>
	/// An extra-field value; Init sets its code and value.
	/// </summary>
	public interface IExtraFieldValeur {
		void Init(string code, string valeur);
	}
}
