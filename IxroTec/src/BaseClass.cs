/*
 * Keeps a modified flag and change events for derived data classes, whose setters call
 * OnPropertyChanged to mark the object modified and notify subscribers.
 */
namespace IxroTec {
	using System.Runtime.Serialization;

	[DataContract]
	public class BaseClass {

		public delegate void OnModifyStatusChanged(object sender, bool status);
		public event OnModifyStatusChanged modifyStatusChanged;

		private bool _isModified = false;

		public BaseClass() {
		}

		/// <summary>
		/// Has no DataMember attribute and is ignored by JavaScriptSerializer, so the flag stays
		/// out of serialized output.
		/// </summary>
		[System.Web.Script.Serialization.ScriptIgnore]
		public bool IsModified {
			get { return _isModified; }
			set {
				if (value != _isModified) {
					_isModified = value;
					if (modifyStatusChanged != null) {
						modifyStatusChanged(this, _isModified);
					}
				}
			}
		}


		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
			IsModified = true;

			if (handler != null) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			// Fires even if the flag was already true, so on the first change subscribers also get
			// the IsModified setter's call.
			var handlerB = modifyStatusChanged;
			if (handlerB != null) {
				handlerB(this, _isModified);
			}
		}
	}
}
