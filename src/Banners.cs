using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class Banners {
    
    private BannersBanner[] bannerField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Banner")]
    public BannersBanner[] Banner {
        get {
            return this.bannerField;
        }
        set {
            this.bannerField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class BannersBanner {
    
    private uint idField;
    
    private string bannerPathField;
    
    private string bannerTypeField;
    
    private string bannerType2Field;
    
    private string colorsField;
    
    private string languageField;
    
    private string ratingField;
    
    private byte ratingCountField;
    
    private byte seasonField;
    
    private bool seasonFieldSpecified;
    
    private bool seriesNameField;
    
    private bool seriesNameFieldSpecified;
    
    private string thumbnailPathField;
    
    private string vignettePathField;
    
    /// <remarks/>
    public uint id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    public string BannerPath {
        get {
            return this.bannerPathField;
        }
        set {
            this.bannerPathField = value;
        }
    }
    
    /// <remarks/>
    public string BannerType {
        get {
            return this.bannerTypeField;
        }
        set {
            this.bannerTypeField = value;
        }
    }
    
    /// <remarks/>
    public string BannerType2 {
        get {
            return this.bannerType2Field;
        }
        set {
            this.bannerType2Field = value;
        }
    }
    
    /// <remarks/>
    public string Colors {
        get {
            return this.colorsField;
        }
        set {
            this.colorsField = value;
        }
    }
    
    /// <remarks/>
    public string Language {
        get {
            return this.languageField;
        }
        set {
            this.languageField = value;
        }
    }
    
    /// <remarks/>
    public string Rating {
        get {
            return this.ratingField;
        }
        set {
            this.ratingField = value;
        }
    }
    
    /// <remarks/>
    public byte RatingCount {
        get {
            return this.ratingCountField;
        }
        set {
            this.ratingCountField = value;
        }
    }
    
    /// <remarks/>
    public byte Season {
        get {
            return this.seasonField;
        }
        set {
            this.seasonField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeasonSpecified {
        get {
            return this.seasonFieldSpecified;
        }
        set {
            this.seasonFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public bool SeriesName {
        get {
            return this.seriesNameField;
        }
        set {
            this.seriesNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeriesNameSpecified {
        get {
            return this.seriesNameFieldSpecified;
        }
        set {
            this.seriesNameFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string ThumbnailPath {
        get {
            return this.thumbnailPathField;
        }
        set {
            this.thumbnailPathField = value;
        }
    }
    
    /// <remarks/>
    public string VignettePath {
        get {
            return this.vignettePathField;
        }
        set {
            this.vignettePathField = value;
        }
    }
}
