namespace Rdl {
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum AxisTypeMajorTickMarks {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Inside,
        
        /// <remarks/>
        Outside,
        
        /// <remarks/>
        Cross,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum AxisTypeMinorTickMarks {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Inside,
        
        /// <remarks/>
        Outside,
        
        /// <remarks/>
        Cross,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum BackgroundImageTypeSource {
        
        /// <remarks/>
        External,
        
        /// <remarks/>
        Embedded,

        /// <remarks/>
        Database,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ChartSeriesTypePlotType {
        
        /// <remarks/>
        Auto,
        
        /// <remarks/>
        Line,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ChartTypeChartElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ChartTypeDataElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
        
        /// <remarks/>
        ContentsOnly,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ChartTypePalette {
        
        /// <remarks/>
        Default,
        
        /// <remarks/>
        EarthTones,
        
        /// <remarks/>
        Excel,
        
        /// <remarks/>
        GrayScale,
        
        /// <remarks/>
        Light,
        
        /// <remarks/>
        Pastel,
        
        /// <remarks/>
        SemiTransparent,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ChartTypeSubtype {
        
        /// <remarks/>
        Stacked,
        
        /// <remarks/>
        PercentStacked,
        
        /// <remarks/>
        Plain,
        
        /// <remarks/>
        Smooth,
        
        /// <remarks/>
        Exploded,
        
        /// <remarks/>
        Line,
        
        /// <remarks/>
        SmoothLine,
        
        /// <remarks/>
        HighLowClose,
        
        /// <remarks/>
        OpenHighLowClose,
        
        /// <remarks/>
        Candlestick,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ChartTypeType {
        
        /// <remarks/>
        Column,
        
        /// <remarks/>
        Bar,
        
        /// <remarks/>
        Line,
        
        /// <remarks/>
        Pie,
        
        /// <remarks/>
        Scatter,
        
        /// <remarks/>
        Bubble,
        
        /// <remarks/>
        Area,
        
        /// <remarks/>
        Doughnut,
        
        /// <remarks/>
        Stock,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum CustomReportItemTypeDataElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
        
        /// <remarks/>
        ContentsOnly,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum DataPointTypeDataElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum DataSetTypeAccentSensitivity {
        
        /// <remarks/>
        True,
        
        /// <remarks/>
        False,
        
        /// <remarks/>
        Auto,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum DataSetTypeCaseSensitivity {
        
        /// <remarks/>
        True,
        
        /// <remarks/>
        False,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum DataSetTypeKanatypeSensitivity {
        
        /// <remarks/>
        True,
        
        /// <remarks/>
        False,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum DataSetTypeWidthSensitivity {
        
        /// <remarks/>
        True,
        
        /// <remarks/>
        False,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum FilterTypeOperator {
        
        /// <remarks/>
        Equal,
        
        /// <remarks/>
        Like,
        
        /// <remarks/>
        NotEqual,
        
        /// <remarks/>
        GreaterThan,
        
        /// <remarks/>
        GreaterThanOrEqual,
        
        /// <remarks/>
        LessThan,
        
        /// <remarks/>
        LessThanOrEqual,
        
        /// <remarks/>
        TopN,
        
        /// <remarks/>
        BottomN,
        
        /// <remarks/>
        TopPercent,
        
        /// <remarks/>
        BottomPercent,
        
        /// <remarks/>
        In,
        
        /// <remarks/>
        Between,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum GroupingTypeDataElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
        
        /// <remarks/>
        ContentsOnly,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ImageTypeDataElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
        
        /// <remarks/>
        ContentsOnly,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ImageTypeSizing {
        
        /// <remarks/>
        AutoSize,
        
        /// <remarks/>
        Fit,
        
        /// <remarks/>
        FitProportional,
        
        /// <remarks/>
        Clip,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ImageTypeSource {
        
        /// <remarks/>
        External,
        
        /// <remarks/>
        Embedded,

        /// <remarks/>
        Database,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition" +
        "", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        ConnectString,
        
        /// <remarks/>
        DataProvider,
        
        /// <remarks/>
        IntegratedSecurity,
        
        /// <remarks/>
        Prompt,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition" +
        "", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        DataField,
        
        /// <remarks/>
        Value,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition" +
        "", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType10 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        Name,
        
        /// <remarks/>
        Value,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition" +
        "", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        Action,
        
        /// <remarks/>
        Bookmark,
        
        /// <remarks/>
        CustomProperties,
        
        /// <remarks/>
        DataElementName,
        
        /// <remarks/>
        DataElementOutput,
        
        /// <remarks/>
        Height,
        
        /// <remarks/>
        Label,
        
        /// <remarks/>
        Left,
        
        /// <remarks/>
        LinkToChild,
        
        /// <remarks/>
        RepeatWith,
        
        /// <remarks/>
        Style,
        
        /// <remarks/>
        ToolTip,
        
        /// <remarks/>
        Top,
        
        /// <remarks/>
        Visibility,
        
        /// <remarks/>
        Width,
        
        /// <remarks/>
        ZIndex,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition" +
        "", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        SortExpression,
        
        /// <remarks/>
        SortExpressionScope,
        
        /// <remarks/>
        SortTarget,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition" +
        "", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        CommandText,
        
        /// <remarks/>
        CommandType,
        
        /// <remarks/>
        DataSourceName,
        
        /// <remarks/>
        QueryParameters,
        
        /// <remarks/>
        Timeout,
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition" +
        "", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType20 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        FixedHeader,
        
        /// <remarks/>
        RepeatOnNewPage,
        
        /// <remarks/>
        TableRows,
    }
}
