/*
 * Holds a client kind (id and name), builds it from a database row or by looking up an id through
 * DB.BD, and produces an INSERT query object for saving. Lookup by id passes its first result row
 * to the row-based Create, so both paths read the same id_rodzaju and nazwa columns.
 */
using FENLETEC.DataBase;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace FENLETEC.Classes.DataBase {
	public sealed class RodzajKlienta {
		long id;
		string nazwa;
		public long IdGrupy {
			get { return this.id; }
			set { this.id = value; }
		}
		public string Nazwa {
			get { return this.nazwa; }
			set { this.nazwa = value; }
		}


		public RodzajKlienta() : this(0, "") { }
		public RodzajKlienta(long id, string nazwa) {
			this.id = id;
			this.nazwa = nazwa;
		}
		public RodzajKlienta(RodzajKlienta rodzaj) : this(rodzaj.id, rodzaj.nazwa) { }

		public override string ToString() {
			return this.nazwa;
		}
		public string ToStringAll() {
			return "Dane rodzaju: RooszajKlienta\n\n" +
				   "Id rodzaju: " + id.ToString() + "\n" +
				   "Nazwa rodzaju: " + nazwa;
		}

		public Queries Save() {
			//Storzenie INSERT SQL
			if(this.id < 0)
				throw new Exception("Rodzaj: Id rodzaju klienta nie zostało ustawione");

			// The object's id is not written: the first column gets an empty string, and only the
			// name is escaped.
			return new Queries("INSERT INTO rodzaj_klienta VALUES('','" + MySqlHelper.EscapeString(this.nazwa.ToString()) + "')");
		}

		public static RodzajKlienta Create(DataRow reader) {
			try {
				return new RodzajKlienta(Convert.ToInt64(reader["id_rodzaju"].ToString()), reader["nazwa"].ToString());
			}catch(Exception e) {
				throw e;
			}
		}
		public static RodzajKlienta Create(long id) {
			try {
				DataTable result = DB.BD.SExQueryDT("SELECT id_rodzaju, nazwa FROM rodzaj_klienta WHERE id_rodzaju='" + id.ToString() + "'");
				// With no matching row an exception naming the id is thrown; with several rows,
				// only the first is used.
				if(result.Rows.Count > 0) {
					return Create(result.Rows[0]);
				}else
					throw new Exception("Oplata: Brak RodzajuKlienta o id równym '" + id.ToString() + "'");
			}catch(Exception e) {
				throw e;
			}
		}
	}
}
