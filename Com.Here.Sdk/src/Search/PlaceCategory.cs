/*
 * Wraps a Java category object identified by a string id, and also holds a set of predefined id
 * strings as C# constants. The public constructor creates a new Java object from an id, while the
 * internal one wraps a Java object that already exists. Id and Name then read back from the Java
 * object on each access. The constants are compile-time strings, not PlaceCategory instances: each
 * is copied into the calling assembly when it compiles, and can be passed to the string
 * constructor. Each subcategory id starts with its group's id and a hyphen, for example "100-1000"
 * under "100".
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Search
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']"
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceCategory", DoNotGenerateAcw=true)]
	public sealed class PlaceCategory : NativeBase, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// JNI class handle for com/here/sdk/search/PlaceCategory, read from _members. It hides an
		/// inherited static member of the same name, so code that names the base type's class_ref
		/// gets the base class handle instead.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Runtime path for wrapping an existing Java object: no Java constructor runs, and the
		/// handle and ownership flag go straight to the base class. The public constructor below
		/// differs in that it creates the Java object itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for TypeManager.RegisterType()")]
		internal PlaceCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Points base-class JNI calls at this class's member table, so method and field lookups
		/// made through the base resolve against the PlaceCategory Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table, so all instances share one set of resolved Java members.
			get { return _members; }
		}

		/// <summary>
		/// Returns the same Java class handle as class_ref; the base binding uses it as the
		/// boundary class for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Read through the peer type on each access rather than stored in a separate field.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, paired with ThresholdClass; it is the
		/// typeof(PlaceCategory) passed when _members was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once at type initialization. Every JNI key in this class, such as
		/// "getId.()Ljava/lang/String;", is resolved against the Java class named here, so the name
		/// must match the Java package path exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/search/PlaceCategory", typeof (PlaceCategory));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/constructor[@name='PlaceCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PlaceCategory (string? id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: one String argument and a void result.
			// Constructor keys carry only the signature, with no method name in front.
			const string __id = "(Ljava/lang/String;)V";

			// The base call above leaves the handle at zero. A non-zero handle means this wrapper
			// has already been bound to an existing Java object, so a second Java object must not
			// be created; the early return also skips the id conversion.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// New local reference holding a Java copy of the id; it is released in the finally
			// block whether or not construction succeeds.
			IntPtr native_id = JNIEnv.NewString (id);
			// The try covers everything after the string allocation, so a failure during creation
			// or in the Java constructor still frees the id reference.
			try {
				// One stack slot for the single constructor argument. Both StartCreateInstance and
				// FinishCreateInstance read it, so it must stay in scope for both.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the JNI reference, not the managed string, as the argument.
				__args [0] = new JniArgumentValue (native_id);
				// Creates the Java-side object for this wrapper's runtime type, which is
				// PlaceCategory because the class is sealed. Together with FinishCreateInstance,
				// this completes the Java constructor call with the id argument.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the returned reference to this wrapper before FinishCreateInstance, which
				// receives this and works through its handle; TransferLocalRef tells the wrapper
				// to take over that reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction on the now-bound object, using the same signature and
				// arguments as the start step.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases only the temporary id string reference; the object handle now belongs
				// to the wrapper.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// Key format is the method name, a dot, then the JNI signature: no parameters and
				// a String result.
				const string __id = "getId.()Ljava/lang/String;";
				// Virtual call on the Java object each time; the id is not stored on the managed
				// side, so the property reflects whatever the Java object currently returns.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string into a managed string, releasing the local reference as
				// part of the conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			// Read-only: no setter is bound, and the public constructor takes only an id, so the
			// name comes entirely from the Java side.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// Same virtual-call pattern as Id; the result is whatever Java getName returns,
				// which the property type allows to be null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='Accommodation']"
		[global::Android.Runtime.Register ("ACCOMMODATION")]
		public const string Accommodation = (string) (string) "500";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='AccommodationHotelMotel']"
		[global::Android.Runtime.Register ("ACCOMMODATION_HOTEL_MOTEL")]
		public const string AccommodationHotelMotel = (string) (string) "500-5000";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='AccommodationLodging']"
		[global::Android.Runtime.Register ("ACCOMMODATION_LODGING")]
		public const string AccommodationLodging = (string) (string) "500-5100";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='AreasAndBuildings']"
		[global::Android.Runtime.Register ("AREAS_AND_BUILDINGS")]
		public const string AreasAndBuildings = (string) (string) "900";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='AreasAndBuildingsOutdoorComplex']"
		[global::Android.Runtime.Register ("AREAS_AND_BUILDINGS_OUTDOOR_COMPLEX")]
		public const string AreasAndBuildingsOutdoorComplex = (string) (string) "900-9200";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='AreasAndBuildingsResidentalOffice']"
		[global::Android.Runtime.Register ("AREAS_AND_BUILDINGS_RESIDENTAL_OFFICE")]
		public const string AreasAndBuildingsResidentalOffice = (string) (string) "900-9300";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndCommercialServices']"
		[global::Android.Runtime.Register ("BUSINESS_AND_COMMERCIAL_SERVICES")]
		public const string BusinessAndCommercialServices = (string) (string) "700-7200";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndConsumerServices']"
		[global::Android.Runtime.Register ("BUSINESS_AND_CONSUMER_SERVICES")]
		public const string BusinessAndConsumerServices = (string) (string) "700-7400";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServices']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES")]
		public const string BusinessAndServices = (string) (string) "700";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesAtm']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_ATM")]
		public const string BusinessAndServicesAtm = (string) (string) "700-7010";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesBanking']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_BANKING")]
		public const string BusinessAndServicesBanking = (string) (string) "700-7000";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesCarDealerSales']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_CAR_DEALER_SALES")]
		public const string BusinessAndServicesCarDealerSales = (string) (string) "700-7800";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesCarRental']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_CAR_RENTAL")]
		public const string BusinessAndServicesCarRental = (string) (string) "700-7851";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesCarRepairServices']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_CAR_REPAIR_SERVICES")]
		public const string BusinessAndServicesCarRepairServices = (string) (string) "700-7850";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesCommunicationMedia']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_COMMUNICATION_MEDIA")]
		public const string BusinessAndServicesCommunicationMedia = (string) (string) "700-7100";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesEvChargingStation']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_EV_CHARGING_STATION")]
		public const string BusinessAndServicesEvChargingStation = (string) (string) "700-7600-0322";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesFuelingStation']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_FUELING_STATION")]
		public const string BusinessAndServicesFuelingStation = (string) (string) "700-7600";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesIndustry']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_INDUSTRY")]
		public const string BusinessAndServicesIndustry = (string) (string) "700-7250";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesMoneyCash']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_MONEY_CASH")]
		public const string BusinessAndServicesMoneyCash = (string) (string) "700-7050";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesPoliceFireEmergency']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_POLICE_FIRE_EMERGENCY")]
		public const string BusinessAndServicesPoliceFireEmergency = (string) (string) "700-7300";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesPostOffice']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_POST_OFFICE")]
		public const string BusinessAndServicesPostOffice = (string) (string) "700-7450";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesTouristInformation']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_TOURIST_INFORMATION")]
		public const string BusinessAndServicesTouristInformation = (string) (string) "700-7460";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='BusinessAndServicesTruckSemiDealer']"
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_TRUCK_SEMI_DEALER")]
		public const string BusinessAndServicesTruckSemiDealer = (string) (string) "700-7900";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='EatAndDrink']"
		[global::Android.Runtime.Register ("EAT_AND_DRINK")]
		public const string EatAndDrink = (string) (string) "100";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='EatAndDrinkCoffeeTea']"
		[global::Android.Runtime.Register ("EAT_AND_DRINK_COFFEE_TEA")]
		public const string EatAndDrinkCoffeeTea = (string) (string) "100-1100";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='EatAndDrinkRestaurant']"
		[global::Android.Runtime.Register ("EAT_AND_DRINK_RESTAURANT")]
		public const string EatAndDrinkRestaurant = (string) (string) "100-1000";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='Facilities']"
		[global::Android.Runtime.Register ("FACILITIES")]
		public const string Facilities = (string) (string) "800";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='FacilitiesEducation']"
		[global::Android.Runtime.Register ("FACILITIES_EDUCATION")]
		public const string FacilitiesEducation = (string) (string) "800-8200";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='FacilitiesEventSpaces']"
		[global::Android.Runtime.Register ("FACILITIES_EVENT_SPACES")]
		public const string FacilitiesEventSpaces = (string) (string) "800-8400";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='FacilitiesGovernmentCommunitty']"
		[global::Android.Runtime.Register ("FACILITIES_GOVERNMENT_COMMUNITTY")]
		public const string FacilitiesGovernmentCommunitty = (string) (string) "800-8100";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='FacilitiesHospitalHealthcare']"
		[global::Android.Runtime.Register ("FACILITIES_HOSPITAL_HEALTHCARE")]
		public const string FacilitiesHospitalHealthcare = (string) (string) "800-8000";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='FacilitiesLibrary']"
		[global::Android.Runtime.Register ("FACILITIES_LIBRARY")]
		public const string FacilitiesLibrary = (string) (string) "800-8300";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='FacilitiesOther']"
		[global::Android.Runtime.Register ("FACILITIES_OTHER")]
		public const string FacilitiesOther = (string) (string) "800-8700";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='FacilitiesParking']"
		[global::Android.Runtime.Register ("FACILITIES_PARKING")]
		public const string FacilitiesParking = (string) (string) "800-8500";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='FacilitiesSchool']"
		[global::Android.Runtime.Register ("FACILITIES_SCHOOL")]
		public const string FacilitiesSchool = (string) (string) "800-8250";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='FacilitiesVenueSports']"
		[global::Android.Runtime.Register ("FACILITIES_VENUE_SPORTS")]
		public const string FacilitiesVenueSports = (string) (string) "800-8600";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='GoingOutCinema']"
		[global::Android.Runtime.Register ("GOING_OUT_CINEMA")]
		public const string GoingOutCinema = (string) (string) "200-2100";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='GoingOutEntertainment']"
		[global::Android.Runtime.Register ("GOING_OUT_ENTERTAINMENT")]
		public const string GoingOutEntertainment = (string) (string) "200";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='GoingOutGamblingLotteryBetting']"
		[global::Android.Runtime.Register ("GOING_OUT_GAMBLING_LOTTERY_BETTING")]
		public const string GoingOutGamblingLotteryBetting = (string) (string) "200-2300";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='GoingOutNightlife']"
		[global::Android.Runtime.Register ("GOING_OUT_NIGHTLIFE")]
		public const string GoingOutNightlife = (string) (string) "200-2000";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='GoingOutTheatreMusicCulture']"
		[global::Android.Runtime.Register ("GOING_OUT_THEATRE_MUSIC_CULTURE")]
		public const string GoingOutTheatreMusicCulture = (string) (string) "200-2200";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='LeisureAndOutdoor']"
		[global::Android.Runtime.Register ("LEISURE_AND_OUTDOOR")]
		public const string LeisureAndOutdoor = (string) (string) "550";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='LeisureOther']"
		[global::Android.Runtime.Register ("LEISURE_OTHER")]
		public const string LeisureOther = (string) (string) "550-5520";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='LeisureOutdoorRecreation']"
		[global::Android.Runtime.Register ("LEISURE_OUTDOOR_RECREATION")]
		public const string LeisureOutdoorRecreation = (string) (string) "550-5510";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='NaturalAndGeographical']"
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL")]
		public const string NaturalAndGeographical = (string) (string) "350";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='NaturalAndGeographicalBodyOfWater']"
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_BODY_OF_WATER")]
		public const string NaturalAndGeographicalBodyOfWater = (string) (string) "350-3500";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='NaturalAndGeographicalForestHealthOtherVegetation']"
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_FOREST_HEALTH_OTHER_VEGETATION")]
		public const string NaturalAndGeographicalForestHealthOtherVegetation = (string) (string) "350-3522";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='NaturalAndGeographicalMountainOrHill']"
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_MOUNTAIN_OR_HILL")]
		public const string NaturalAndGeographicalMountainOrHill = (string) (string) "350-3510";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='NaturalAndGeographicalOther']"
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_OTHER")]
		public const string NaturalAndGeographicalOther = (string) (string) "350-3550";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='NaturalAndGeographicalUnderseaFeature']"
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_UNDERSEA_FEATURE")]
		public const string NaturalAndGeographicalUnderseaFeature = (string) (string) "350-3520";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='Shopping']"
		[global::Android.Runtime.Register ("SHOPPING")]
		public const string Shopping = (string) (string) "600";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingBookstore']"
		[global::Android.Runtime.Register ("SHOPPING_BOOKSTORE")]
		public const string ShoppingBookstore = (string) (string) "600-6700";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingClothingAndAccesories']"
		[global::Android.Runtime.Register ("SHOPPING_CLOTHING_AND_ACCESORIES")]
		public const string ShoppingClothingAndAccesories = (string) (string) "600-6800";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingConsumerGoods']"
		[global::Android.Runtime.Register ("SHOPPING_CONSUMER_GOODS")]
		public const string ShoppingConsumerGoods = (string) (string) "600-6900";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingConvenienceStore']"
		[global::Android.Runtime.Register ("SHOPPING_CONVENIENCE_STORE")]
		public const string ShoppingConvenienceStore = (string) (string) "600-6000";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingDepartmentStore']"
		[global::Android.Runtime.Register ("SHOPPING_DEPARTMENT_STORE")]
		public const string ShoppingDepartmentStore = (string) (string) "600-6200";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingDrugstorePharmacy']"
		[global::Android.Runtime.Register ("SHOPPING_DRUGSTORE_PHARMACY")]
		public const string ShoppingDrugstorePharmacy = (string) (string) "600-6400";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingElectronics']"
		[global::Android.Runtime.Register ("SHOPPING_ELECTRONICS")]
		public const string ShoppingElectronics = (string) (string) "600-6500";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingFoodAndDrink']"
		[global::Android.Runtime.Register ("SHOPPING_FOOD_AND_DRINK")]
		public const string ShoppingFoodAndDrink = (string) (string) "600-6300";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingHairAndBeauty']"
		[global::Android.Runtime.Register ("SHOPPING_HAIR_AND_BEAUTY")]
		public const string ShoppingHairAndBeauty = (string) (string) "600-6950";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingHardwareHouseGarden']"
		[global::Android.Runtime.Register ("SHOPPING_HARDWARE_HOUSE_GARDEN")]
		public const string ShoppingHardwareHouseGarden = (string) (string) "600-6600";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='ShoppingMallComplex']"
		[global::Android.Runtime.Register ("SHOPPING_MALL_COMPLEX")]
		public const string ShoppingMallComplex = (string) (string) "600-6100";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='SightsAndMuseums']"
		[global::Android.Runtime.Register ("SIGHTS_AND_MUSEUMS")]
		public const string SightsAndMuseums = (string) (string) "300";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='SightsLandmarkAttaction']"
		[global::Android.Runtime.Register ("SIGHTS_LANDMARK_ATTACTION")]
		public const string SightsLandmarkAttaction = (string) (string) "300-3000";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='SightsMuseum']"
		[global::Android.Runtime.Register ("SIGHTS_MUSEUM")]
		public const string SightsMuseum = (string) (string) "300-3100";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='SightsReligiousPlace']"
		[global::Android.Runtime.Register ("SIGHTS_RELIGIOUS_PLACE")]
		public const string SightsReligiousPlace = (string) (string) "300-3200";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='Transport']"
		[global::Android.Runtime.Register ("TRANSPORT")]
		public const string Transport = (string) (string) "400";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='TransportAirport']"
		[global::Android.Runtime.Register ("TRANSPORT_AIRPORT")]
		public const string TransportAirport = (string) (string) "400-4000";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='TransportCargo']"
		[global::Android.Runtime.Register ("TRANSPORT_CARGO")]
		public const string TransportCargo = (string) (string) "400-4200";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='TransportPublic']"
		[global::Android.Runtime.Register ("TRANSPORT_PUBLIC")]
		public const string TransportPublic = (string) (string) "400-4100";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/field[@name='TransportRestArea']"
		[global::Android.Runtime.Register ("TRANSPORT_REST_AREA")]
		public const string TransportRestArea = (string) (string) "400-4300";
	}
}
