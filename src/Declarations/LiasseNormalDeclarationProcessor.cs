/*
 * Fills a Liasse from the imported Excel workbook so it can be checked and written out as EDI.
 * ImportDataFromExcel first reads the identifier and fiscal period from the main sheet and stores
 * the period dates as global variables. It then loads a JSON table description and, for each
 * described table whose worksheet exists, reads either fixed cells or a variable list of rows that
 * ends at a Total row. Every cell goes through EvaluateColumn, which formats it by column type and
 * lets the shared validator collect errors. Validate and GenerateEdi only expose the state that
 * ImportDataFromExcel built, so import must run first.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models.LiasseNormale;
using Mitenia.Edi.Models.Liasses;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Mitenia.Edi.Declarations
{
    /// <summary>
    /// Récupération des données depuis le gabarit excel, puis validation
    /// et génération du fichier Edi au format XML
    /// </summary>
    [Obsolete("This class is deprecated. Use LiasseNormalAutoDeclarationProcessor instead.")]
    public sealed class LiasseNormalDeclarationProcessor : DeclarationProcessorBase
    {
        #region Private Properties    
        /// <summary>
        /// Rebuilt on each import; stays null until ImportDataFromExcel gets past the file-path
        /// check, and GenerateEdi passes it on as is.
        /// </summary>
        private Liasse? Declaration { get; set; }
        /// <summary>
        /// Collects the errors from every cell read during an import; Validate returns this list,
        /// and each import starts it empty.
        /// </summary>
        private readonly ExcelValidator Validator = new ExcelValidator();
        /// <summary>
        /// Name-to-value pairs that columns of type Global look up by key; import fills
        /// ExerciceStartDate and ExerciceEndDate from the main sheet before any table is read.
        /// </summary>
        private readonly Dictionary<string, string> GlobalVars = new();
        /// <summary>
        /// Deserialized once per instance and reused by later imports; null when the JSON file is
        /// absent.
        /// </summary>
        private List<TableConfig>? TablesConfig { get; set; }
        #endregion

        #region Base Class Implementation
        public override string Name => "03 - IS Normal (Liasse fiscale)";
        public override string EdiName => "Edi-Liasse-Normal";
        public override string TemplatePath => "Gabarits/Liasse_Fiscale_Normale.xlsm";
        public override string FeatureName => "BILAN_NORMAL";
        public override bool Enabled => base.Enabled;
        internal override object? DeclarationData => Declaration;

        /// <summary>
        /// Charge la configuration des tableaux depuis le fichier JSON s'il n'est pas déjà chargé.
        /// </summary>
        private void LoadTablesConfig()
        {
            // The path is resolved against the application base directory, not the working
            // directory, so the file must sit in the Gabarits folder beside the executable.
            var tablesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Gabarits", "liasse_normale_config.json");
            // Reading is skipped when a non-empty list is already loaded or the file is absent; in
            // the second case TablesConfig stays null and import reads no tables.
            if ((TablesConfig == null || TablesConfig.Count == 0) && File.Exists(tablesPath))
            {
                var json = File.ReadAllText(tablesPath);
                TablesConfig = JsonSerializer.Deserialize<List<TableConfig>>(json, Constants.JsonOptions);
            }
        }

        public override IReadOnlyCollection<ExcelValidationError> Validate()
            => Validator.Errors;

        /// <summary>
        /// Hands over the Declaration from the last import, which is still null if no import has
        /// passed the file-path check.
        /// </summary>
        public override void GenerateEdi()
            => GenerateEdi(Declaration);

        public override void ImportDataFromExcel()
        {
            // With no imported file, the previous Declaration and errors are left untouched.
            if (string.IsNullOrEmpty(ImportedFilePath)) return;
            using XLWorkbook excelWorkbook = OpenImportedWorkbook();
            Declaration = new Liasse();
            // Cleared because Dictionary.Add throws on an existing key, which would happen when
            // the same instance imports a second file.
            GlobalVars.Clear();
            // A new list per import, so errors from an earlier file do not show up in Validate.
            Validator.Errors = [];

            // A missing main sheet is not reported here; ResultatFiscal stays unset and no global
            // dates are stored, so Global columns evaluate to an empty string.
            if (excelWorkbook.Worksheets.TryGetWorksheet("PagePrincipale", out IXLWorksheet? pagePrincipale))
            {
                // On a version mismatch, import stops with an empty Liasse and the errors
                // CheckVersion added; no table is read.
                if (!CheckVersion(pagePrincipale, Validator.Errors)) return;
                Declaration.ResultatFiscal = new ResultatFiscal
                {
                    IdentifiantFiscal = Validator.GetValueOrReportError<string>(pagePrincipale, "F11", isRequired: true),
                    ExerciceFiscalDu = Validator.GetValueOrReportError<DateTime>(pagePrincipale, "F15", isRequired: true),
                    ExerciceFiscalAu = Validator.GetValueOrReportError<DateTime>(pagePrincipale, "F17", isRequired: true),
                };
                // Stored as yyyy-MM-dd text, the same format EvaluateColumn gives Date columns, so
                // a Global column can place it straight into an EDI value.
                GlobalVars.Add("ExerciceStartDate", Declaration.ResultatFiscal.ExerciceFiscalDu.ToString("yyyy-MM-dd"));
                GlobalVars.Add("ExerciceEndDate", Declaration.ResultatFiscal.ExerciceFiscalAu.ToString("yyyy-MM-dd"));
            }

            // Must come after the main sheet, because table columns of type Global depend on the
            // dates just stored.
            LoadTablesConfig();
            if (TablesConfig != null)
            {
                // Created only when configuration exists, so without the JSON file the Liasse has
                // no table group at all.
                Declaration.GroupeValeursTableau = [];
                foreach (var table in TablesConfig)
                {
                    // Tables whose worksheet is not in the workbook are skipped without an error
                    // and produce no group.
                    if (excelWorkbook.Worksheets.TryGetWorksheet(table.Name, out IXLWorksheet? worksheet))
                    {
                        ValeursTableau tableau = new()
                        {
                            Tableau = new Tableau { Id = table.EdiId },
                            GroupeValeurs = [],
                        };
                        // The table's IsList flag chooses the reader: fixed addresses, or rows
                        // scanned down to a Total row.
                        if (!table.IsList)
                        {
                            tableau.GroupeValeurs = ReadStaticColumns(table, worksheet);
                        }
                        else
                        {
                            tableau.GroupeValeurs = ReadDynamicColumns(table, worksheet);
                        }
                        Declaration.GroupeValeursTableau.Add(tableau);
                    }
                }
            }
        }

        /// <summary>
        /// Lit les colonnes de type statique (valeurs fixes ou sur plusieurs lignes) d'un tableau.
        /// </summary>
        private List<ValeurCellule> ReadStaticColumns(TableConfig table, IXLWorksheet worksheet)
        {
            List<ValeurCellule> valeurs = [];

            foreach (var col in table.Columns)
            {
                // A non-list column is one cell at its configured address; a list column is a run
                // of Count cells going down from that address.
                if (!col.IsList)
                {
                    // Single cell value
                    var value = EvaluateColumn(worksheet, col.Address, col);
                    // A CodeEdi name that does not parse into the enum drops the value silently,
                    // though the cell has already been read and any validator error stays
                    // recorded.
                    if (System.Enum.TryParse(col.CodeEdi, out CodeEdi codeEdi))
                    {
                        valeurs.Add(new ValeurCellule
                        {
                            Cellule = new Cellule
                            {
                                CodeEdi = codeEdi
                            },
                            Valeur = value,
                        });
                    }
                }
                else
                {
                    // Range of values (static list)
                    int startRow = worksheet.Cell(col.Address!).Address.RowNumber;
                    // Example: Address C20 with Count 5 reads rows 20 to 24 and numbers them 1 to
                    // 5; skipped rows leave gaps in that numbering.
                    for (int r = startRow; r < startRow + col.Count!.Value; r++)
                    {
                        // Only the first character of Address is reused as the column letter, so
                        // list columns must sit in a single-letter column.
                        string? cellValue = EvaluateColumn(worksheet, $"{col.Address![0]}{r}", col);
                        // Empty and "0" cells are left out, so only lines carrying a value are
                        // sent; the single cells above are sent even when empty.
                        if (!string.IsNullOrEmpty(cellValue) && cellValue != "0" && System.Enum.TryParse(col.CodeEdi, out CodeEdi codeEdi))
                        {
                            valeurs.Add(new ValeurCellule
                            {
                                Cellule = new Cellule
                                {
                                    CodeEdi = codeEdi
                                },
                                Valeur = cellValue,
                                NumeroLigne = r - startRow + 1 // Row number within the table
                            });
                        }
                    }
                }
            }

            // ToList runs the lazy iterator once; the extra values are placed after the column
            // values.
            var extras = GetExtrasValues(table, worksheet).ToList();
            if (extras.Count != 0)
            {
                valeurs.AddRange(extras);
            }

            return valeurs;
        }

        /// <summary>
        /// Lit les colonnes de type dynamique (valeurs variables sur plusieurs lignes) d'un tableau.
        /// </summary>
        private List<ValeurCellule> ReadDynamicColumns(TableConfig table, IXLWorksheet worksheet)
        {
            // The last used row bounds the scan; rows below it are never read.
            var lastRow = worksheet.LastRowUsed().RowNumber();
            List<ValeurCellule> valeurs = [];
            int totalRow = 0;

            // Loop through rows to find the total row and collect values before it
            for (int r = table.RowStart; r <= lastRow; r++)
            {
                // Only column A decides whether a row is skipped or is the Total row; a row with
                // data but a blank A cell is skipped entirely.
                if (worksheet.Cell($"A{r}").IsEmpty()) continue; // Skip empty rows
                // The first row whose A cell reads Total, in any case and with spaces trimmed,
                // ends the data; its row number is kept for the total columns.
                if (worksheet.Cell($"A{r}").GetString().Trim().Equals("Total", StringComparison.OrdinalIgnoreCase))
                {
                    totalRow = r;
                    break;
                }
                // Read row data for each column
                foreach (var col in table.Columns)
                {
                    // Here Address holds only the column letter, and the row number is appended to
                    // it.
                    var value = EvaluateColumn(worksheet, $"{col.Address}{r}", col);
                    if (!string.IsNullOrEmpty(value) && System.Enum.TryParse<CodeEdi>(col.CodeEdi, out var codeEdi))
                    {
                        valeurs.Add(new ValeurCellule
                        {
                            Cellule = new Cellule
                            {
                                CodeEdi = codeEdi,
                            },
                            Valeur = value ?? string.Empty,
                            NumeroLigne = r - table.RowStart + 1
                        });
                    }
                }
            }

            var extras = GetExtrasValues(table, worksheet).ToList();
            if (extras.Count != 0)
            {
                valeurs.AddRange(extras);
            }

            // Without a Total row, totalRow stays 0 and no total values are added.
            if (totalRow != 0)
            {
                foreach (var col in table.TotalColumns)
                {
                    // Total values carry no NumeroLigne and are added even when empty, unlike the
                    // row values above.
                    var value = EvaluateColumn(worksheet, $"{col.Address}{totalRow}", col);
                    if (System.Enum.TryParse<CodeEdi>(col.CodeEdi, out var codeEdi))
                    {
                        valeurs.Add(new ValeurCellule
                        {
                            Cellule = new Cellule
                            {
                                CodeEdi = codeEdi,
                            },
                            Valeur = value ?? string.Empty
                        });
                    }
                }
            }
            return valeurs;
        }

        /// <summary>
        /// Ajoute les valeurs supplémentaires définies pour un tableau (colonnes extra).
        /// </summary>
        private IEnumerable<ValeurCellule> GetExtrasValues(TableConfig table, IXLWorksheet worksheet)
        {
            // A null ExtraColumns yields nothing; each extra is one cell at its full address and
            // is sent even when empty.
            if (table.ExtraColumns != null)
            {
                foreach (var col in table.ExtraColumns)
                {
                    var value = EvaluateColumn(worksheet, col.Address, col);
                    if (System.Enum.TryParse<CodeEdi>(col.CodeEdi, out var codeEdi))
                    {
                        yield return new ValeurCellule
                        {
                            Cellule = new Cellule
                            {
                                CodeEdi = codeEdi,
                            },
                            Valeur = value ?? string.Empty
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Retourne la valeur format de la colonne à partir de l'adresse
        /// </summary>
        /// <returns>valeur formatée sous forme de string</returns>
        private string EvaluateColumn(IXLWorksheet worksheet, string? address, ColumnConfig col)
        {
            // Every type returns text, with numbers in the invariant culture so the separator is a
            // dot. Double 12.3456 gives "12.35"; a Percent cell holding 0.1234 is multiplied by
            // 100 first and gives "12.34". Date gives yyyy-MM-dd, or empty when there is no date.
            // Constant returns col.Value, and Global looks col.Value up in GlobalVars; neither
            // reads the sheet. All other types read the cell as text.
            return col.Type switch
            {
                ColumnType.Int => Validator.GetValueOrReportError<int>(worksheet, address ?? "", false).ToString(),
                ColumnType.Double => Math.Round(Validator.GetValueOrReportError<double>(worksheet, address ?? "", false), 2, MidpointRounding.AwayFromZero)
                                     .ToString(CultureInfo.InvariantCulture),
                ColumnType.Percent => Math.Round(100 * Validator.GetValueOrReportError<double>(worksheet, address ?? "", false), 2, MidpointRounding.AwayFromZero)
                                      .ToString(CultureInfo.InvariantCulture),
                ColumnType.Date => Validator.GetValueOrReportError<DateTime?>(worksheet, address ?? "", isRequired: false)
                                      ?.ToString("yyyy-MM-dd")
                                      ?? string.Empty,
                ColumnType.Constant => col.Value ?? string.Empty,
                ColumnType.Global => GlobalVars.TryGetValue(col.Value ?? string.Empty, out var val) ? val ?? string.Empty : string.Empty,
                _ => Validator.GetValueOrReportError<string>(worksheet, address ?? "", isRequired: false) ?? string.Empty
            };
        }
        #endregion

    }
}
