/*
 * A data-contract recipient record holding a salutation, name, addition, address, phone, mobile,
 * email and an account number. Every property setter stores the value and calls the inherited
 * OnPropertyChanged with the property's name only when the value differs, so assigning the same
 * value again raises nothing. Email is checked when it is read, not when it is written, and
 * ToString and Clone build a display text and a member-wise copy.
 */
namespace IxroTec {
	using System;
	using System.Runtime.Serialization;

	using System.Text.RegularExpressions;

	[DataContract]
	public class Empfaenger:BaseClass, ICloneable {
		private string _anrede;
		private string _name;
		private string _zusatz;

		private Adresse _adresse;
		private string _telefon;
		private string _mobil;
		private string _email;
		private int _personenkonto;

		public Empfaenger() {			
		}
		/// <summary>
		/// Assigns the fields directly, so building a recipient this way makes no OnPropertyChanged
		/// calls.
		/// </summary>
		public Empfaenger(int personenkonto, string anrede, string name, string zusatz, Adresse adresse, string telefon, string mobil, string email) {
			this._anrede = anrede;
			this._personenkonto = personenkonto;
			this._name = name;
			this._adresse = adresse;
			this._telefon = telefon;
			this._mobil = mobil;
			this._email = email;
			this._zusatz = zusatz;
		}
		[DataMember]
		public string Anrede { 
			get { return _anrede; } 
			set { 
				if (value != _anrede) {
					_anrede = value;
					OnPropertyChanged("Anrede");
				}
			}
		}
		[DataMember]
		public string Name {
			get { return _name; }
			set {
				if (value != _name) {
					_name = value;					
					OnPropertyChanged("Name");
				}
			}
		}
		[DataMember]
		public string Zusatz {
			get { return _zusatz; }
			set {
				if (value != _zusatz) {
					_zusatz = value;
					OnPropertyChanged("Zusatz");
				}
			}
		}

		[DataMember]
		public int Personenkonto {
			get { return _personenkonto; }
			set {
				if (value != _personenkonto) {					
					_personenkonto = value;
					OnPropertyChanged("Personenkonto");
				}
			}
		}
		[DataMember]
		public Adresse Adresse {
			get { return _adresse; }
			set {
				if (value != _adresse) {
					_adresse = value;
					OnPropertyChanged("Adresse");
				}
			}
		}
		[DataMember]
		public string Telefon {
			get { return _telefon; }
			set {
				if (value != _telefon) {
					_telefon = value;
					OnPropertyChanged("Telefon");
				}
			}
		}
		[DataMember]
		public string Mobil {
			get { return _mobil; }
			set {
				if (value != _mobil) {
					_mobil = value;
					OnPropertyChanged("Mobil");
				}
			}
		}
		/// <summary>
		/// With EmitDefaultValue false, a null from the getter leaves Email out of serialized
		/// output, so blank or invalid addresses are dropped.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		public string Email {
			get {
				// Null, empty and whitespace-only values all read as null.
				if (_email == null || _email.Trim() == "") {
					return null;
				}
				Match emailMatch = Regex.Match(_email, @"^\S+@\S{2,}\.[a-zA-Z]{2,}$", RegexOptions.IgnoreCase);
				if (emailMatch.Success == false) {					
						// Writes to the console on every read of an invalid address, including
						// reads made during serialization.
						Console.WriteLine("Fehler in Email "+_email);					
						return null;
					}
				return _email;
				}
			set {
				// The raw value is stored unchecked; validation happens only on read.
				if (value != _email) {
					_email = value;
					OnPropertyChanged("Email");
				}
			}
		}

		public override string ToString() {
			// Adresse may be null; the parameterless constructor leaves it null.
			if (this.Adresse == null) {
				// With a null Name this yields just " ".
				return Name + " ";
			}
			return Name + " " + this.Adresse.Strasse;
		}      

		public object Clone() {
			// Shallow copy: the clone shares Adresse and the event subscribers, and keeps
			// IsModified.
			return this.MemberwiseClone();
		}

	} //Empf
}
