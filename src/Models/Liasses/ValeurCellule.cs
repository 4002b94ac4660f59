/*
 * Building blocks for one table. ValeursTableauBase collects cell values and extra-field values,
 * creating each one through Init so the concrete type sets its own code. ValeurCelluleBase holds a
 * cell, its string value and an optional line number.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.Liasses {
	public abstract class ValeurCelluleBase<TCellule> : IValeurCellule
		where TCellule : class, ICellule, new() {
		[XmlElement("cellule", IsNullable = false)]
		public TCellule Cellule { get; set; }

		[XmlElement("valeur")]
		public string Valeur { get; set; }

		[XmlElement("numeroLigne")]
		public int? NumeroLigne { get; set; }

		[XmlIgnore]
		public bool NumeroLigneSpecified => NumeroLigne is not null;

		public void Init(string code, string valeur, int? numeroLigne) {
			// Cellule is created fresh here. If SetCode throws for an unknown code, the new
			// Cellule keeps its default code, and Valeur and NumeroLigne keep their old values.
			Cellule = new();
			Cellule.SetCode(code);
			Valeur = valeur;
			// When numeroLigne is null, NumeroLigneSpecified is false, which tells the serializer
			// to leave out the numeroLigne element.
			NumeroLigne = numeroLigne;
		}
	}

	public abstract class ValeursTableauBase<TValeurCellule, TExtraFieldValeur> : IValeursTableau
		where TValeurCellule : class, IValeurCellule, new()
		where TExtraFieldValeur : class, IExtraFieldValeur, new() {
		[XmlElement("tableau", IsNullable = false)]
		public Tableau Tableau { get; set; }

		[XmlArray("groupeValeurs", IsNullable = false)]
		[XmlArrayItem("ValeurCellule")]
		public List<TValeurCellule> GroupeValeurs { get; set; } = [];

		[XmlArray("extraFieldvaleurs", IsNullable = false)]
		[XmlArrayItem("ExtraFieldValeur")]
		public List<TExtraFieldValeur> ExtraFieldvaleurs { get; set; } = [];

		public void AddCellule(string code, string valeur, int? numeroLigne) {
			// No duplicate check: adding the same code twice yields two entries in GroupeValeurs,
			// kept in call order.
			var celluleValeur = new TValeurCellule();
			celluleValeur.Init(code, valeur, numeroLigne);
			GroupeValeurs.Add(celluleValeur);
		}

		public void AddExtraField(string code, string valeur) {
			// Same pattern as AddCellule, and again no duplicate check, so repeated codes each get
			// their own entry.
			var extraFieldValeur = new TExtraFieldValeur();
			extraFieldValeur.Init(code, valeur);
			ExtraFieldvaleurs.Add(extraFieldValeur);
		}
	}
}
