namespace TuneSleeve.Amazon {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", ConfigurationName="Amazon.AWSECommerceServicePortType")]
    public interface AWSECommerceServicePortType {
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/Help", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.HelpResponse1 Help(TuneSleeve.Amazon.HelpRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ItemSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.ItemSearchResponse1 ItemSearch(TuneSleeve.Amazon.ItemSearchRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ItemLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.ItemLookupResponse1 ItemLookup(TuneSleeve.Amazon.ItemLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/BrowseNodeLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.BrowseNodeLookupResponse1 BrowseNodeLookup(TuneSleeve.Amazon.BrowseNodeLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ListSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.ListSearchResponse1 ListSearch(TuneSleeve.Amazon.ListSearchRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/ListLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.ListLookupResponse1 ListLookup(TuneSleeve.Amazon.ListLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CustomerContentSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.CustomerContentSearchResponse1 CustomerContentSearch(TuneSleeve.Amazon.CustomerContentSearchRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CustomerContentLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.CustomerContentLookupResponse1 CustomerContentLookup(TuneSleeve.Amazon.CustomerContentLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SimilarityLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.SimilarityLookupResponse1 SimilarityLookup(TuneSleeve.Amazon.SimilarityLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SellerLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.SellerLookupResponse1 SellerLookup(TuneSleeve.Amazon.SellerLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name req from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartGet", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.CartGetResponse1 CartGet(TuneSleeve.Amazon.CartGetRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartAdd", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.CartAddResponse1 CartAdd(TuneSleeve.Amazon.CartAddRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartCreate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.CartCreateResponse1 CartCreate(TuneSleeve.Amazon.CartCreateRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartModify", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.CartModifyResponse1 CartModify(TuneSleeve.Amazon.CartModifyRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/CartClear", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.CartClearResponse1 CartClear(TuneSleeve.Amazon.CartClearRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/TransactionLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.TransactionLookupResponse1 TransactionLookup(TuneSleeve.Amazon.TransactionLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SellerListingSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.SellerListingSearchResponse1 SellerListingSearch(TuneSleeve.Amazon.SellerListingSearchRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/SellerListingLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.SellerListingLookupResponse1 SellerListingLookup(TuneSleeve.Amazon.SellerListingLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/TagLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.TagLookupResponse1 TagLookup(TuneSleeve.Amazon.TagLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/VehicleSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.VehicleSearchResponse1 VehicleSearch(TuneSleeve.Amazon.VehicleSearchRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/VehiclePartSearch", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.VehiclePartSearchResponse1 VehiclePartSearch(TuneSleeve.Amazon.VehiclePartSearchRequest1 request);
        
        // CODEGEN: Generating message contract since element name Request from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/VehiclePartLookup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.VehiclePartLookupResponse1 VehiclePartLookup(TuneSleeve.Amazon.VehiclePartLookupRequest1 request);
        
        // CODEGEN: Generating message contract since element name MultiOperation from namespace http://webservices.amazon.com/AWSECommerceService/2009-07-01 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.amazon.com/MultiOperation", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransactionItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BrowseNode[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Property[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TuneSleeve.Amazon.MultiOperationResponse1 MultiOperation(TuneSleeve.Amazon.MultiOperationRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum AudienceRating {
        
        G,
        
        PG,
        
        [System.Xml.Serialization.XmlEnumAttribute("PG-13")]
        PG13,
        
        R,
        
        [System.Xml.Serialization.XmlEnumAttribute("NC-17")]
        NC17,
        
        NR,
        
        Unrated,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        FamilyViewing,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum CartModifyRequestItemAction {
        
        MoveToCart,
        
        SaveForLater,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum Condition {
        
        All,
        
        New,
        
        Used,
        
        Collectible,
        
        Refurbished,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum DeliveryMethod {
        
        Ship,
        
        ISPU,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum HelpRequestHelpType {
        
        Operation,
        
        ResponseGroup,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ItemLookupRequestIdType {
        
        ASIN,
        
        UPC,
        
        SKU,
        
        EAN,
        
        ISBN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ItemSearchRequestAvailability {
        
        Available,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ListListType {
        
        WishList,
        
        WeddingRegistry,
        
        BabyRegistry,
        
        Listmania,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ListLookupRequestListType {
        
        WishList,
        
        Listmania,
        
        WeddingRegistry,
        
        BabyRegistry,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum ListSearchRequestListType {
        
        WishList,
        
        WeddingRegistry,
        
        BabyRegistry,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum RelatedItemsRelationship {
        
        Parents,
        
        Children,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum SellerListingLookupRequestIdType {
        
        Exchange,
        
        Listing,
        
        ASIN,
        
        SKU,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum SellerListingSearchRequestOfferStatus {
        
        Open,
        
        Closed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum SimilarityLookupRequestSimilarityType {
        
        Intersection,
        
        Random,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public enum TagTagType {
        
        Item,
        
        ListmaniaList,
        
        Guide,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", IsNullable=false)]
    public partial class ItemSearch {
        
        private string aWSAccessKeyIdField;
        
        private TuneSleeve.Amazon.ItemSearchRequest[] requestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AWSAccessKeyId {
            get {
                return this.aWSAccessKeyIdField;
            }
            set {
                this.aWSAccessKeyIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Request", Order=1)]
        public TuneSleeve.Amazon.ItemSearchRequest[] Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public partial class ItemSearchRequest {
        
        private string artistField;
        
        private string[] responseGroupField;
        
        private string searchIndexField;
        
        private string titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Artist {
            get {
                return this.artistField;
            }
            set {
                this.artistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ResponseGroup", Order=1)]
        public string[] ResponseGroup {
            get {
                return this.responseGroupField;
            }
            set {
                this.responseGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SearchIndex {
            get {
                return this.searchIndexField;
            }
            set {
                this.searchIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", IsNullable=false)]
    public partial class ItemSearchResponse {
        
        private TuneSleeve.Amazon.Items[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Items", Order=0)]
        public TuneSleeve.Amazon.Items[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public partial class Items {
        
        private TuneSleeve.Amazon.Item[] itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Item", Order=0)]
        public TuneSleeve.Amazon.Item[] Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public partial class Item {
        
        private TuneSleeve.Amazon.Image smallImageField;
        
        private TuneSleeve.Amazon.Image mediumImageField;
        
        private TuneSleeve.Amazon.Image largeImageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TuneSleeve.Amazon.Image SmallImage {
            get {
                return this.smallImageField;
            }
            set {
                this.smallImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TuneSleeve.Amazon.Image MediumImage {
            get {
                return this.mediumImageField;
            }
            set {
                this.mediumImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TuneSleeve.Amazon.Image LargeImage {
            get {
                return this.largeImageField;
            }
            set {
                this.largeImageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public partial class Image {
        
        private string uRLField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public partial class TransactionItem {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public partial class BrowseNode {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4918")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public partial class Property {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelpRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelpResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ItemSearchRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public TuneSleeve.Amazon.ItemSearch ItemSearch;
        
        public ItemSearchRequest1() {
        }
        
        public ItemSearchRequest1(TuneSleeve.Amazon.ItemSearch ItemSearch) {
            this.ItemSearch = ItemSearch;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ItemSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01", Order=0)]
        public TuneSleeve.Amazon.ItemSearchResponse ItemSearchResponse;
        
        public ItemSearchResponse1() {
        }
        
        public ItemSearchResponse1(TuneSleeve.Amazon.ItemSearchResponse ItemSearchResponse) {
            this.ItemSearchResponse = ItemSearchResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ItemLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ItemLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BrowseNodeLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BrowseNodeLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListSearchRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListSearchResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomerContentSearchRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomerContentSearchResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomerContentLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomerContentLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SimilarityLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SimilarityLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartGetRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartGetResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartAddRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartAddResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartCreateRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartCreateResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartModifyRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartModifyResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartClearRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CartClearResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TransactionLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TransactionLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerListingSearchRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerListingSearchResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerListingLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SellerListingLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TagLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TagLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehicleSearchRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehicleSearchResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehiclePartSearchRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehiclePartSearchResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehiclePartLookupRequest1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VehiclePartLookupResponse1 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MultiOperationRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MultiOperationResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface AWSECommerceServicePortTypeChannel : TuneSleeve.Amazon.AWSECommerceServicePortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class AWSECommerceServicePortTypeClient : System.ServiceModel.ClientBase<TuneSleeve.Amazon.AWSECommerceServicePortType>, TuneSleeve.Amazon.AWSECommerceServicePortType {
        
        public AWSECommerceServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.HelpResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.Help(TuneSleeve.Amazon.HelpRequest1 request) {
            return base.Channel.Help(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.ItemSearchResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.ItemSearch(TuneSleeve.Amazon.ItemSearchRequest1 request) {
            return base.Channel.ItemSearch(request);
        }
        
        public TuneSleeve.Amazon.ItemSearchResponse ItemSearch(TuneSleeve.Amazon.ItemSearch ItemSearch1) {
            TuneSleeve.Amazon.ItemSearchRequest1 inValue = new TuneSleeve.Amazon.ItemSearchRequest1();
            inValue.ItemSearch = ItemSearch1;
            TuneSleeve.Amazon.ItemSearchResponse1 retVal = ((TuneSleeve.Amazon.AWSECommerceServicePortType)(this)).ItemSearch(inValue);
            return retVal.ItemSearchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.ItemLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.ItemLookup(TuneSleeve.Amazon.ItemLookupRequest1 request) {
            return base.Channel.ItemLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.BrowseNodeLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.BrowseNodeLookup(TuneSleeve.Amazon.BrowseNodeLookupRequest1 request) {
            return base.Channel.BrowseNodeLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.ListSearchResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.ListSearch(TuneSleeve.Amazon.ListSearchRequest1 request) {
            return base.Channel.ListSearch(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.ListLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.ListLookup(TuneSleeve.Amazon.ListLookupRequest1 request) {
            return base.Channel.ListLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.CustomerContentSearchResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.CustomerContentSearch(TuneSleeve.Amazon.CustomerContentSearchRequest1 request) {
            return base.Channel.CustomerContentSearch(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.CustomerContentLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.CustomerContentLookup(TuneSleeve.Amazon.CustomerContentLookupRequest1 request) {
            return base.Channel.CustomerContentLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.SimilarityLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.SimilarityLookup(TuneSleeve.Amazon.SimilarityLookupRequest1 request) {
            return base.Channel.SimilarityLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.SellerLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.SellerLookup(TuneSleeve.Amazon.SellerLookupRequest1 request) {
            return base.Channel.SellerLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.CartGetResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.CartGet(TuneSleeve.Amazon.CartGetRequest1 request) {
            return base.Channel.CartGet(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.CartAddResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.CartAdd(TuneSleeve.Amazon.CartAddRequest1 request) {
            return base.Channel.CartAdd(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.CartCreateResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.CartCreate(TuneSleeve.Amazon.CartCreateRequest1 request) {
            return base.Channel.CartCreate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.CartModifyResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.CartModify(TuneSleeve.Amazon.CartModifyRequest1 request) {
            return base.Channel.CartModify(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.CartClearResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.CartClear(TuneSleeve.Amazon.CartClearRequest1 request) {
            return base.Channel.CartClear(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.TransactionLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.TransactionLookup(TuneSleeve.Amazon.TransactionLookupRequest1 request) {
            return base.Channel.TransactionLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.SellerListingSearchResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.SellerListingSearch(TuneSleeve.Amazon.SellerListingSearchRequest1 request) {
            return base.Channel.SellerListingSearch(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.SellerListingLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.SellerListingLookup(TuneSleeve.Amazon.SellerListingLookupRequest1 request) {
            return base.Channel.SellerListingLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.TagLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.TagLookup(TuneSleeve.Amazon.TagLookupRequest1 request) {
            return base.Channel.TagLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.VehicleSearchResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.VehicleSearch(TuneSleeve.Amazon.VehicleSearchRequest1 request) {
            return base.Channel.VehicleSearch(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.VehiclePartSearchResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.VehiclePartSearch(TuneSleeve.Amazon.VehiclePartSearchRequest1 request) {
            return base.Channel.VehiclePartSearch(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.VehiclePartLookupResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.VehiclePartLookup(TuneSleeve.Amazon.VehiclePartLookupRequest1 request) {
            return base.Channel.VehiclePartLookup(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TuneSleeve.Amazon.MultiOperationResponse1 TuneSleeve.Amazon.AWSECommerceServicePortType.MultiOperation(TuneSleeve.Amazon.MultiOperationRequest request) {
            return base.Channel.MultiOperation(request);
        }
    }
}
