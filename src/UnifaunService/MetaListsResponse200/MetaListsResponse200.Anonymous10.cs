using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace UnifaunService.MetaListsResponse200
{
	using System = global :: System;

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous10 : INotifyPropertyChanged
    {
		private string _id;
		private string _description;
		private string _dataType;
		private ObservableCollection<string> _validValues = new ObservableCollection<string>();

		[JsonProperty("id", Required = Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		public string Id
		{
			get { return _id; }

			set
			{
				if (_id != value)
				{
					_id = value;
					RaisePropertyChanged("Id");
				}
			}
		}

		[JsonProperty("description", Required = Required.AllowNull)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		public string Description
		{
			get { return _description; }

			set
			{
				if (_description != value)
				{
					_description = value;
					RaisePropertyChanged("Description");
				}
			}
		}

		[JsonProperty("dataType", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public string DataType
		{
			get { return _dataType; }

			set
			{
				if (_dataType != value)
				{
					_dataType = value;
					RaisePropertyChanged("DataType");
				}
			}
		}

		[JsonProperty("validValues", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public ObservableCollection<string> ValidValues
		{
			get { return _validValues; }

			set
			{
				if (_validValues != value)
				{
					_validValues = value;
					RaisePropertyChanged("ValidValues");
				}
			}
		}

		public string ToJson() 
		{
			return JsonConvert.SerializeObject(this);
		}
	 
		public static Anonymous10 FromJson(string data) 
		{
			return JsonConvert.DeserializeObject<Anonymous10>(data);
		}
	 
	    public event PropertyChangedEventHandler PropertyChanged; 
	 
	    protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
	    {
	        var handler = PropertyChanged;
	        if (handler != null)
	            handler(this, new PropertyChangedEventArgs(propertyName));
	    }
	}
}
