namespace Mitenia.Edi.Models.Liasses {
	/// <summary>
	/// A coded extra field; SetCode takes the raw code (e.g. "1").
	/// </summary>
	public interface IExtraField {
		void SetCode(string code);
	}
}
