using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace UnifaunService.MetaListsResponse200
{
	using System = global :: System;

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous7 : INotifyPropertyChanged
    {
		private ObservableCollection<string> _from = new ObservableCollection<string>();

		[JsonProperty("from", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public ObservableCollection<string> From
		{
			get { return _from; }

			set
			{
				if (_from != value)
				{
					_from = value;
					RaisePropertyChanged("From");
				}
			}
		}

		private ObservableCollection<string> _to = new ObservableCollection<string>();

		[JsonProperty("to", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
		public ObservableCollection<string> To
		{
			get { return _to; }

			set
			{
				if (_to != value)
				{
					_to = value;
					RaisePropertyChanged("To");
				}
			}
		}
        
		public string ToJson() 
		{
			return JsonConvert.SerializeObject(this);
		}
	 
		public static Anonymous7 FromJson(string data) 
		{
			return JsonConvert.DeserializeObject<Anonymous7>(data);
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
