/*
 * Converts dangerous-goods request and reply entities of the dghz v5 schema into the matching base
 * v2 entity types and back. Each type has one static overload pair: toBase goes from v5 to v2 and
 * fromBase goes the other way. Each method builds a fresh target object and moves every listed
 * field from getter to setter. Fields that hold another entity, or an array of entities, are
 * passed to the sibling overload for that type, so a whole LoadDataRequest or LoadDataReply graph
 * is rebuilt by nested calls. A null argument yields null at every level, and the class keeps no
 * state between calls, so the methods can be called in any order.
 */
namespace com.priravik.nxgen.dghz.v5.mapping
{
	using System;
	using com.ms.vjsharp.lang;

	/// <summary>
	/// Dangerous Goods / Haz Mat (dghz 5.1) : Base (base 2.8)
	/// </summary>
	public class MapDghzBase : System.Object
	{
        /// <summary>
        /// A compile-time constant, so code in other assemblies that reads it gets the value baked
        /// in when that code is built.
        /// </summary>
        public const string _GENERATION_ = "Dangerous Goods / Haz Mat (dghz 5.1) : Base (base 2.8)";
        /// <summary>
        /// Maps a v5 ClientDetail to a new v2 ClientDetail. Seventeen scalar properties are copied
        /// across by getter and setter pairs in the order shown, then the two nested entities are
        /// converted through the InitiativeManifest and Localization overloads. Which toBase runs
        /// for each nested value is fixed at compile time by the declared return type of the
        /// getter, not by the runtime object.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.ClientDetail toBase( com.priravik.nxgen.dghz.v5.ientities.ClientDetail argument )
        {
            // Null in, null out. This lets parents pass an optional nested field straight in: a
            // LoadDataRequest without client details yields a request whose ClientDetail is null,
            // with no exception.
            if ( argument == null ) return null;
            // A new target is created on every call, so converting the same input twice gives two
            // distinct objects.
            com.priravik.nxgen.@base.v2.ientities.ClientDetail result0 = new com.priravik.nxgen.@base.v2.ientities.ClientDetail();
            result0.setAccountNumber( argument.getAccountNumber() );
            result0.setGroundShipperNumber( argument.getGroundShipperNumber() );
            result0.setMeterNumber( argument.getMeterNumber() );
            result0.setMasterMeterNumber( argument.getMasterMeterNumber() );
            result0.setMeterInstance( argument.getMeterInstance() );
            result0.setCompanyId( argument.getCompanyId() );
            result0.setSoftwareId( argument.getSoftwareId() );
            result0.setSoftwareRelease( argument.getSoftwareRelease() );
            result0.setClientProductId( argument.getClientProductId() );
            result0.setClientProductVersion( argument.getClientProductVersion() );
            result0.setMiddlewareProductId( argument.getMiddlewareProductId() );
            result0.setMiddlewareProductVersion( argument.getMiddlewareProductVersion() );
            result0.setIntegratorId( argument.getIntegratorId() );
            result0.setRegion( argument.getRegion() );
            result0.setAutoConfigurationType( argument.getAutoConfigurationType() );
            // The credential keys, like the account and meter numbers above, go across exactly as
            // the getter returns them; this method applies no check or conversion to them.
            result0.setCspCredentialKey( argument.getCspCredentialKey() );
            result0.setUserCredentialKey( argument.getUserCredentialKey() );
            // A null manifest on the source leaves the target's manifest null, because the
            // overload returns null for null.
            result0.setInitiativeManifest( toBase( argument.getInitiativeManifest() ) );
            result0.setLocalization( toBase( argument.getLocalization() ) );
            return result0;
        }
        /// <summary>
        /// Inverse of the method above: reads a v2 ClientDetail and builds a v5 one with the same
        /// seventeen scalar fields and the same two nested conversions. The two directions mirror
        /// each other setter for setter, so a property added to one must be added to the other, or
        /// it will be dropped on a round trip.
        /// </summary>
        public static com.priravik.nxgen.dghz.v5.ientities.ClientDetail fromBase( com.priravik.nxgen.@base.v2.ientities.ClientDetail argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.ClientDetail result0 = new com.priravik.nxgen.dghz.v5.ientities.ClientDetail();
            result0.setAccountNumber( argument.getAccountNumber() );
            result0.setGroundShipperNumber( argument.getGroundShipperNumber() );
            result0.setMeterNumber( argument.getMeterNumber() );
            result0.setMasterMeterNumber( argument.getMasterMeterNumber() );
            result0.setMeterInstance( argument.getMeterInstance() );
            result0.setCompanyId( argument.getCompanyId() );
            result0.setSoftwareId( argument.getSoftwareId() );
            result0.setSoftwareRelease( argument.getSoftwareRelease() );
            result0.setClientProductId( argument.getClientProductId() );
            result0.setClientProductVersion( argument.getClientProductVersion() );
            result0.setMiddlewareProductId( argument.getMiddlewareProductId() );
            result0.setMiddlewareProductVersion( argument.getMiddlewareProductVersion() );
            result0.setIntegratorId( argument.getIntegratorId() );
            result0.setRegion( argument.getRegion() );
            result0.setAutoConfigurationType( argument.getAutoConfigurationType() );
            result0.setCspCredentialKey( argument.getCspCredentialKey() );
            result0.setUserCredentialKey( argument.getUserCredentialKey() );
            // Calls fromBase overloads for the nested values, never toBase, so nested objects end
            // up in v5 types to match the v5 parent.
            result0.setInitiativeManifest( fromBase( argument.getInitiativeManifest() ) );
            result0.setLocalization( fromBase( argument.getLocalization() ) );
            return result0;
        }
        /// <summary>
        /// Single-field entity: only Content moves across, and a null manifest stays null.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.InitiativeManifest toBase( com.priravik.nxgen.dghz.v5.ientities.InitiativeManifest argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.InitiativeManifest result0 = new com.priravik.nxgen.@base.v2.ientities.InitiativeManifest();
            result0.setContent( argument.getContent() );
            return result0;
        }
        public static com.priravik.nxgen.dghz.v5.ientities.InitiativeManifest fromBase( com.priravik.nxgen.@base.v2.ientities.InitiativeManifest argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.InitiativeManifest result0 = new com.priravik.nxgen.dghz.v5.ientities.InitiativeManifest();
            result0.setContent( argument.getContent() );
            return result0;
        }
        /// <summary>
        /// Rebuilds a reply. HighestSeverity is copied as is, Notifications and Parameters go
        /// through the array overloads below, and TransactionDetail and Version go through their
        /// entity overloads. For example, a reply with two notifications, each carrying one message
        /// parameter, leads to one Notification array call, two Notification calls, two
        /// NotificationParameter array calls and two NotificationParameter calls.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.LoadDataReply toBase( com.priravik.nxgen.dghz.v5.ientities.LoadDataReply argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.LoadDataReply result0 = new com.priravik.nxgen.@base.v2.ientities.LoadDataReply();
            result0.setHighestSeverity( argument.getHighestSeverity() );
            // The array overload keeps length and order, so notification i of the source becomes
            // notification i of the result.
            result0.setNotifications( toBase( argument.getNotifications() ) );
            result0.setTransactionDetail( toBase( argument.getTransactionDetail() ) );
            result0.setVersion( toBase( argument.getVersion() ) );
            // Parameters uses the LoadReplyParameter array overload, which keeps the length, the
            // order and any null entries.
            result0.setParameters( toBase( argument.getParameters() ) );
            return result0;
        }
        /// <summary>
        /// Reverse of the reply mapping: builds the v5 reply from a v2 one with the same field
        /// list, using the fromBase form for each nested call.
        /// </summary>
        public static com.priravik.nxgen.dghz.v5.ientities.LoadDataReply fromBase( com.priravik.nxgen.@base.v2.ientities.LoadDataReply argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.LoadDataReply result0 = new com.priravik.nxgen.dghz.v5.ientities.LoadDataReply();
            result0.setHighestSeverity( argument.getHighestSeverity() );
            result0.setNotifications( fromBase( argument.getNotifications() ) );
            result0.setTransactionDetail( fromBase( argument.getTransactionDetail() ) );
            result0.setVersion( fromBase( argument.getVersion() ) );
            result0.setParameters( fromBase( argument.getParameters() ) );
            return result0;
        }
        /// <summary>
        /// Maps a full request. Each nested part (ClientDetail, UserDetail, TransactionDetail,
        /// VersionId, LoadResourceDetail) is converted by its own overload. A null part anywhere in
        /// the tree gives a null in the same place in the result, and conversion carries on with
        /// the remaining parts.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.LoadDataRequest toBase( com.priravik.nxgen.dghz.v5.ientities.LoadDataRequest argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.LoadDataRequest result0 = new com.priravik.nxgen.@base.v2.ientities.LoadDataRequest();
            result0.setClientDetail( toBase( argument.getClientDetail() ) );
            result0.setUserDetail( toBase( argument.getUserDetail() ) );
            result0.setTransactionDetail( toBase( argument.getTransactionDetail() ) );
            result0.setVersion( toBase( argument.getVersion() ) );
            // ApplicationId is the only property on the request set straight from its getter;
            // every other property is a nested entity.
            result0.setApplicationId( argument.getApplicationId() );
            // The resource detail maps its own parameter array in turn, so a request whose
            // resource has three parameters ends with a three-element LoadResourceParameter array
            // in the target.
            result0.setResourceDetail( toBase( argument.getResourceDetail() ) );
            return result0;
        }
        /// <summary>
        /// Reverse of the request mapping, from v2 back to v5, setting the same six properties in
        /// the same order.
        /// </summary>
        public static com.priravik.nxgen.dghz.v5.ientities.LoadDataRequest fromBase( com.priravik.nxgen.@base.v2.ientities.LoadDataRequest argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.LoadDataRequest result0 = new com.priravik.nxgen.dghz.v5.ientities.LoadDataRequest();
            result0.setClientDetail( fromBase( argument.getClientDetail() ) );
            result0.setUserDetail( fromBase( argument.getUserDetail() ) );
            result0.setTransactionDetail( fromBase( argument.getTransactionDetail() ) );
            result0.setVersion( fromBase( argument.getVersion() ) );
            result0.setApplicationId( argument.getApplicationId() );
            result0.setResourceDetail( fromBase( argument.getResourceDetail() ) );
            return result0;
        }
        /// <summary>
        /// Id and Value pair for reply parameters. The same two-field pattern appears in
        /// LoadResourceParameter and NotificationParameter; each has its own type, so the overloads
        /// stay distinct.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter toBase( com.priravik.nxgen.dghz.v5.ientities.LoadReplyParameter argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter result0 = new com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter();
            result0.setId( argument.getId() );
            result0.setValue( argument.getValue() );
            return result0;
        }
        public static com.priravik.nxgen.dghz.v5.ientities.LoadReplyParameter fromBase( com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.LoadReplyParameter result0 = new com.priravik.nxgen.dghz.v5.ientities.LoadReplyParameter();
            result0.setId( argument.getId() );
            result0.setValue( argument.getValue() );
            return result0;
        }
        /// <summary>
        /// Copies Type and maps the parameter array. An empty parameter array gives an empty array,
        /// not null, since only a null input returns null.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.LoadResourceDetail toBase( com.priravik.nxgen.dghz.v5.ientities.LoadResourceDetail argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.LoadResourceDetail result0 = new com.priravik.nxgen.@base.v2.ientities.LoadResourceDetail();
            result0.setType( argument.getType() );
            result0.setParameters( toBase( argument.getParameters() ) );
            return result0;
        }
        public static com.priravik.nxgen.dghz.v5.ientities.LoadResourceDetail fromBase( com.priravik.nxgen.@base.v2.ientities.LoadResourceDetail argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.LoadResourceDetail result0 = new com.priravik.nxgen.dghz.v5.ientities.LoadResourceDetail();
            result0.setType( argument.getType() );
            result0.setParameters( fromBase( argument.getParameters() ) );
            return result0;
        }
        /// <summary>
        /// Element converter that the LoadResourceParameter array overload calls for each slot.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter toBase( com.priravik.nxgen.dghz.v5.ientities.LoadResourceParameter argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter result0 = new com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter();
            result0.setId( argument.getId() );
            result0.setValue( argument.getValue() );
            return result0;
        }
        public static com.priravik.nxgen.dghz.v5.ientities.LoadResourceParameter fromBase( com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.LoadResourceParameter result0 = new com.priravik.nxgen.dghz.v5.ientities.LoadResourceParameter();
            result0.setId( argument.getId() );
            result0.setValue( argument.getValue() );
            return result0;
        }
        /// <summary>
        /// Moves LanguageCode and LocaleCode. This one converter serves both ClientDetail and
        /// TransactionDetail, each of which holds a Localization.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.Localization toBase( com.priravik.nxgen.dghz.v5.ientities.Localization argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.Localization result0 = new com.priravik.nxgen.@base.v2.ientities.Localization();
            result0.setLanguageCode( argument.getLanguageCode() );
            result0.setLocaleCode( argument.getLocaleCode() );
            return result0;
        }
        public static com.priravik.nxgen.dghz.v5.ientities.Localization fromBase( com.priravik.nxgen.@base.v2.ientities.Localization argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.Localization result0 = new com.priravik.nxgen.dghz.v5.ientities.Localization();
            result0.setLanguageCode( argument.getLanguageCode() );
            result0.setLocaleCode( argument.getLocaleCode() );
            return result0;
        }
        /// <summary>
        /// Maps one notification: five scalar fields (Severity, Source, Code, Message,
        /// LocalizedMessage) are copied, and its MessageParameters array is converted element by
        /// element.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.Notification toBase( com.priravik.nxgen.dghz.v5.ientities.Notification argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.Notification result0 = new com.priravik.nxgen.@base.v2.ientities.Notification();
            result0.setSeverity( argument.getSeverity() );
            result0.setSource( argument.getSource() );
            result0.setCode( argument.getCode() );
            result0.setMessage( argument.getMessage() );
            result0.setLocalizedMessage( argument.getLocalizedMessage() );
            // Goes through the NotificationParameter array overload, so a null parameter list
            // stays null and a list with a null entry keeps that null at the same index.
            result0.setMessageParameters( toBase( argument.getMessageParameters() ) );
            return result0;
        }
        public static com.priravik.nxgen.dghz.v5.ientities.Notification fromBase( com.priravik.nxgen.@base.v2.ientities.Notification argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.Notification result0 = new com.priravik.nxgen.dghz.v5.ientities.Notification();
            result0.setSeverity( argument.getSeverity() );
            result0.setSource( argument.getSource() );
            result0.setCode( argument.getCode() );
            result0.setMessage( argument.getMessage() );
            result0.setLocalizedMessage( argument.getLocalizedMessage() );
            result0.setMessageParameters( fromBase( argument.getMessageParameters() ) );
            return result0;
        }
        /// <summary>
        /// Element converter for notification message parameters, called once per slot by the array
        /// overload.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.NotificationParameter toBase( com.priravik.nxgen.dghz.v5.ientities.NotificationParameter argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.NotificationParameter result0 = new com.priravik.nxgen.@base.v2.ientities.NotificationParameter();
            result0.setId( argument.getId() );
            result0.setValue( argument.getValue() );
            return result0;
        }
        public static com.priravik.nxgen.dghz.v5.ientities.NotificationParameter fromBase( com.priravik.nxgen.@base.v2.ientities.NotificationParameter argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.NotificationParameter result0 = new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter();
            result0.setId( argument.getId() );
            result0.setValue( argument.getValue() );
            return result0;
        }
        /// <summary>
        /// Copies the two transaction ids, the tracing, source format and environment values
        /// directly, and converts only the Localization through its overload.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.TransactionDetail toBase( com.priravik.nxgen.dghz.v5.ientities.TransactionDetail argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.TransactionDetail result0 = new com.priravik.nxgen.@base.v2.ientities.TransactionDetail();
            result0.setCustomerTransactionId( argument.getCustomerTransactionId() );
            // Uses the same Localization converter as ClientDetail, so both nested locale records
            // get the same two-field treatment.
            result0.setLocalization( toBase( argument.getLocalization() ) );
            result0.setInternalTransactionId( argument.getInternalTransactionId() );
            result0.setTracing( argument.getTracing() );
            result0.setSourceFormat( argument.getSourceFormat() );
            result0.setEnvironment( argument.getEnvironment() );
            return result0;
        }
        /// <summary>
        /// Reverse of the transaction mapping, with the Localization going through fromBase.
        /// </summary>
        public static com.priravik.nxgen.dghz.v5.ientities.TransactionDetail fromBase( com.priravik.nxgen.@base.v2.ientities.TransactionDetail argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.TransactionDetail result0 = new com.priravik.nxgen.dghz.v5.ientities.TransactionDetail();
            result0.setCustomerTransactionId( argument.getCustomerTransactionId() );
            result0.setLocalization( fromBase( argument.getLocalization() ) );
            result0.setInternalTransactionId( argument.getInternalTransactionId() );
            result0.setTracing( argument.getTracing() );
            result0.setSourceFormat( argument.getSourceFormat() );
            result0.setEnvironment( argument.getEnvironment() );
            return result0;
        }
        /// <summary>
        /// Carries UserId, Password and UniqueUserId across. The password is set on the target
        /// exactly as read, with no transformation in this method.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.UserDetail toBase( com.priravik.nxgen.dghz.v5.ientities.UserDetail argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.UserDetail result0 = new com.priravik.nxgen.@base.v2.ientities.UserDetail();
            result0.setUserId( argument.getUserId() );
            result0.setPassword( argument.getPassword() );
            result0.setUniqueUserId( argument.getUniqueUserId() );
            return result0;
        }
        public static com.priravik.nxgen.dghz.v5.ientities.UserDetail fromBase( com.priravik.nxgen.@base.v2.ientities.UserDetail argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.UserDetail result0 = new com.priravik.nxgen.dghz.v5.ientities.UserDetail();
            result0.setUserId( argument.getUserId() );
            result0.setPassword( argument.getPassword() );
            result0.setUniqueUserId( argument.getUniqueUserId() );
            return result0;
        }
        /// <summary>
        /// Version parts go across one by one: ServiceId, Major, Intermediate and Minor. For
        /// example, a source whose parts read 3, 0 and 2 gives a target with the same three numbers
        /// in the same three fields.
        /// </summary>
        public static com.priravik.nxgen.@base.v2.ientities.VersionId toBase( com.priravik.nxgen.dghz.v5.ientities.VersionId argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.@base.v2.ientities.VersionId result0 = new com.priravik.nxgen.@base.v2.ientities.VersionId();
            result0.setServiceId( argument.getServiceId() );
            result0.setMajor( argument.getMajor() );
            result0.setIntermediate( argument.getIntermediate() );
            result0.setMinor( argument.getMinor() );
            return result0;
        }
        public static com.priravik.nxgen.dghz.v5.ientities.VersionId fromBase( com.priravik.nxgen.@base.v2.ientities.VersionId argument )
        {
            if ( argument == null ) return null;
            com.priravik.nxgen.dghz.v5.ientities.VersionId result0 = new com.priravik.nxgen.dghz.v5.ientities.VersionId();
            result0.setServiceId( argument.getServiceId() );
            result0.setMajor( argument.getMajor() );
            result0.setIntermediate( argument.getIntermediate() );
            result0.setMinor( argument.getMinor() );
            return result0;
        }

        	/// <summary>
        	/// Converts a reply-parameter array slot by slot. Null input gives null; otherwise the
        	/// result has exactly the input's length, so an empty array becomes an empty array. An
        	/// input of three elements whose middle one is null gives a three-element result whose
        	/// index 1 is null, since the element overload returns null for null.
        	/// </summary>
        	public static com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter[] toBase( com.priravik.nxgen.dghz.v5.ientities.LoadReplyParameter[] argument )
        {
            if ( argument == null ) return null;
            // The length is read once and used both to size the result and to bound the loop.
            int count = argument.Length;
            // The result is a new v2 array whose slots start null; the loop then fills every slot.
            com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter[] result = new com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter[ count ];
            // Index i of the input always lands at index i of the result, so order is kept.
            for ( int i = 0; i < count; i++ ) result[ i ] = toBase( argument[ i ] );
            return result;
        }
        	/// <summary>
        	/// Reverse array conversion, with the same length, order and null rules as the method
        	/// above.
        	/// </summary>
        	public static com.priravik.nxgen.dghz.v5.ientities.LoadReplyParameter[] fromBase( com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter[] argument )
        {
            if ( argument == null ) return null;
            int count = argument.Length;
            com.priravik.nxgen.dghz.v5.ientities.LoadReplyParameter[] result = new com.priravik.nxgen.dghz.v5.ientities.LoadReplyParameter[ count ];
            for ( int i = 0; i < count; i++ ) result[ i ] = fromBase( argument[ i ] );
            return result;
        }

        	/// <summary>
        	/// Same array pattern for resource parameters, used by the LoadResourceDetail mapping.
        	/// </summary>
        	public static com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter[] toBase( com.priravik.nxgen.dghz.v5.ientities.LoadResourceParameter[] argument )
        {
            if ( argument == null ) return null;
            int count = argument.Length;
            com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter[] result = new com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter[ count ];
            for ( int i = 0; i < count; i++ ) result[ i ] = toBase( argument[ i ] );
            return result;
        }
        	public static com.priravik.nxgen.dghz.v5.ientities.LoadResourceParameter[] fromBase( com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter[] argument )
        {
            if ( argument == null ) return null;
            int count = argument.Length;
            com.priravik.nxgen.dghz.v5.ientities.LoadResourceParameter[] result = new com.priravik.nxgen.dghz.v5.ientities.LoadResourceParameter[ count ];
            for ( int i = 0; i < count; i++ ) result[ i ] = fromBase( argument[ i ] );
            return result;
        }

        	/// <summary>
        	/// Same array pattern for notifications. Each element conversion in turn runs the
        	/// NotificationParameter array overload, so the work grows with the total number of
        	/// parameters across all notifications.
        	/// </summary>
        	public static com.priravik.nxgen.@base.v2.ientities.Notification[] toBase( com.priravik.nxgen.dghz.v5.ientities.Notification[] argument )
        {
            if ( argument == null ) return null;
            int count = argument.Length;
            com.priravik.nxgen.@base.v2.ientities.Notification[] result = new com.priravik.nxgen.@base.v2.ientities.Notification[ count ];
            for ( int i = 0; i < count; i++ ) result[ i ] = toBase( argument[ i ] );
            return result;
        }
        	public static com.priravik.nxgen.dghz.v5.ientities.Notification[] fromBase( com.priravik.nxgen.@base.v2.ientities.Notification[] argument )
        {
            if ( argument == null ) return null;
            int count = argument.Length;
            com.priravik.nxgen.dghz.v5.ientities.Notification[] result = new com.priravik.nxgen.dghz.v5.ientities.Notification[ count ];
            for ( int i = 0; i < count; i++ ) result[ i ] = fromBase( argument[ i ] );
            return result;
        }

        	/// <summary>
        	/// Innermost array in the reply tree: its elements hold only Id and Value, so nothing
        	/// nests below it.
        	/// </summary>
        	public static com.priravik.nxgen.@base.v2.ientities.NotificationParameter[] toBase( com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] argument )
        {
            if ( argument == null ) return null;
            int count = argument.Length;
            com.priravik.nxgen.@base.v2.ientities.NotificationParameter[] result = new com.priravik.nxgen.@base.v2.ientities.NotificationParameter[ count ];
            for ( int i = 0; i < count; i++ ) result[ i ] = toBase( argument[ i ] );
            return result;
        }
        	public static com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] fromBase( com.priravik.nxgen.@base.v2.ientities.NotificationParameter[] argument )
        {
            if ( argument == null ) return null;
            int count = argument.Length;
            com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] result = new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[ count ];
            for ( int i = 0; i < count; i++ ) result[ i ] = fromBase( argument[ i ] );
            return result;
        }

		/// <summary> Returns a clone of the current object.</summary>
		public virtual object MemberwiseClone()
		{
			// Declared public virtual with the same name as the protected Object.MemberwiseClone,
			// so this method hides that one instead of overriding it. Code outside the class sees
			// this public version through MapDghzBase references.
			ObjectImpl.clone( (object)this );
			// base.MemberwiseClone makes a shallow copy of the instance. The class declares only a
			// constant and static methods, no instance fields, so the copy carries no data of its
			// own.
			return base.MemberwiseClone();
		}
		
		/// <summary> Returns the string representation of the object.
		/// 
		/// </summary>
		/// <returns> a string representation of the object.
		/// </returns>
		public override System.String ToString()
		{
			// The string form comes from ObjectImpl.jloToString instead of the default
			// Object.ToString.
			return ObjectImpl.jloToString( (object)this );
		}
	}
}
