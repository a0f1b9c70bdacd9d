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
}
