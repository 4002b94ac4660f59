/*
 * Assembles a form in memory for XmlSerializer. SetModele and SetResultatFiscal fill the header
 * elements, and AddCellule and AddExtraField send each value to the table with the given id,
 * creating that table the first time the id is seen. Tables stay in first-use order, and the type
 * parameter fixes which concrete table class gets created.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Mitenia.Edi.Models.Liasses {
	public abstract class LiasseBase<TValeursTableau> : ILiasse
		where TValeursTableau : class, IValeursTableau, new() {
		[XmlElement("resultatFiscal")]
		public ResultatFiscal ResultatFiscal { get; set; }

		public void SetModele(int id) {
			// Replaces the default Modele, whose Id stays 0 until this is called.
			Modele = new() { Id = id };
		}

		public void SetResultatFiscal(string identifiantFiscal, DateTime exerciceFiscalDu, DateTime exerciceFiscalAu) {
			// Replaces any earlier ResultatFiscal. Before the first call the property is null, so
			// the resultatFiscal element is left out.
			ResultatFiscal = new() { IdentifiantFiscal = identifiantFiscal, ExerciceFiscalDu = exerciceFiscalDu, ExerciceFiscalAu = exerciceFiscalAu };
		}

		public void AddCellule(int tableauId, string code, string valeur, int? numeroLigne) {
			GetOrAddTableau(tableauId).AddCellule(code, valeur, numeroLigne);
		}

		public void AddExtraField(int tableauId, string code, string valeur) {
			GetOrAddTableau(tableauId).AddExtraField(code, valeur);
		}

		private TValeursTableau GetOrAddTableau(int tableauId) {
			// Linear search by id that skips tables with no Tableau. Adding to ids 3, 5 and then 3
			// again reuses the first table, leaving two tables ordered 3 then 5.
			var valeursTableau = GroupeValeursTableau.Find(t =>
				t.Tableau is not null
				&& t.Tableau.Id == tableauId
			);

			if (valeursTableau is null) {
				valeursTableau = new() {
					Tableau = new() { Id = tableauId },
				};
				GroupeValeursTableau.Add(valeursTableau);
			}

			return valeursTableau;
		}

		[XmlElement("modele")]
		public Modele Modele { get; set; } = new();

		[XmlArray("groupeValeursTableau", IsNullable = false)]
		[XmlArrayItem("ValeursTableau")]
		public List<TValeursTableau> GroupeValeursTableau { get; set; } = [];
	}

	[XmlType(AnonymousType = true)]
	public class Modele {
		[XmlElement("id")]
		public int Id { get; set; }
	}

	[XmlType(AnonymousType = true)]
	public class ResultatFiscal {
		[XmlElement("identifiantFiscal")]
		public string IdentifiantFiscal { get; set; } = string.Empty;

		[XmlElement("exerciceFiscalDu", DataType = "date")]
		public DateTime ExerciceFiscalDu { get; set; }

		[XmlElement("exerciceFiscalAu", DataType = "date")]
		public DateTime ExerciceFiscalAu { get; set; }
	}

	[XmlType(AnonymousType = true)]
	public class Tableau {
		[XmlElement("id")]
		public int Id { get; set; }
	}
}
