/*
 * Holds a postal address with optional coordinates as a DeltaBase model. Every setter stores the
 * value in its backing field and then calls NotifyPropertyChanged with a lambda naming that same
 * property, so the base class is told which member was assigned, even when the same value is
 * assigned again. Setters do no validation or trimming, so null and empty strings are kept as
 * given. Latitude and Longitude are nullable decimals, so a missing coordinate stays null rather
 * than zero.
 */
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework;

namespace act.web.api.models
{
	public class Address : DeltaBase<Address>
	{
		private string line1;
		private string line2;
		private string line3;
		private string city;
		private string state;
		private string postalCode;
		private string country;
		private decimal? latitude;
		private decimal? longitude;

		public string Line1
		{
			get { return line1; }
			set
			{
				line1 = value;
				NotifyPropertyChanged(p => p.Line1);
			}
		}
		public string Line2
		{
			get { return line2; }
			set
			{
				line2 = value;
				NotifyPropertyChanged(p => p.Line2);
			}
		}
		public string Line3
		{
			get { return line3; }
			set
			{
				line3 = value;
				NotifyPropertyChanged(p => p.Line3);
			}
		}
		public string City
		{
			get { return city; }
			set
			{
				city = value;
				NotifyPropertyChanged(p => p.City);
			}
		}
		public string State
		{
			get { return state; }
			set
			{
				state = value;
				NotifyPropertyChanged(p => p.State);
			}
		}
		public string PostalCode
		{
			get { return postalCode; }
			set
			{
				postalCode = value;
				NotifyPropertyChanged(p => p.PostalCode);
			}
		}
		public string Country
		{
			get { return country; }
			set
			{
				country = value;
				NotifyPropertyChanged(p => p.Country);
			}
		}
		public decimal? Latitude
		{
			get { return latitude; }
			set
			{
				latitude = value;
				NotifyPropertyChanged(p => p.Latitude);
			}
		}
		public decimal? Longitude
		{
			get { return longitude; }
			set
			{
				longitude = value;
				NotifyPropertyChanged(p => p.Longitude);
			}
		}
	}
}
