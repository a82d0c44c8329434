/*
 * Holds a named, described section with an integer position and a list of Position entries,
 * serialized through its DataMember properties. Setting a scalar property to a new value goes
 * through the base notification, which raises PropertyChanged and marks the object modified.
 */
namespace IxroTec {
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	public class Abschnitt : BaseClass {
		private int _position;
		private string _beschreibung;
		private string _name;

		private List<Position> _positionen = new List<Position>();

		public Abschnitt(int position, string beschreibung, string name) {
			this._position = position;
			this._beschreibung = beschreibung;
			this._name = name;
		}

        [DataMember]
        public int Position {
            get { return _position; }
            set {
                // Only a differing value notifies, so assigning the current value leaves
                // IsModified untouched.
                if (value != _position) {
                    _position = value;
                    OnPropertyChanged("Position");
                }
            }
        }
		[DataMember]
		public string Beschreibung {
			get { return _beschreibung; }
			set {
				if (value != _beschreibung) {
					_beschreibung = value;
					OnPropertyChanged("Beschreibung");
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
		public List<Position> Positionen {
			get { return _positionen; }
			set {
					_positionen = value;									
			}
		}

		/// <summary>
		/// Appends without calling OnPropertyChanged, so adding a position neither raises
		/// PropertyChanged nor sets IsModified.
		/// </summary>
		public void addPosition(Position position) {
			this._positionen.Add(position);
		}
	}
}
