namespace CyraVo.AmazonControl.com.amazon.webservices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ItemAttributes {
        
        private string[] actorField;
        
        private Address addressField;
        
        private NonNegativeIntegerWithUnits amazonMaximumAgeField;
        
        private NonNegativeIntegerWithUnits amazonMinimumAgeField;
        
        private string apertureModesField;
        
        private string[] artistField;
        
        private string aspectRatioField;
        
        private string audienceRatingField;
        
        private string[] audioFormatField;
        
        private string[] authorField;
        
        private string backFindingField;
        
        private string bandMaterialTypeField;
        
        private string batteriesIncludedField;
        
        private NonNegativeIntegerWithUnits batteriesField;
        
        private string batteryDescriptionField;
        
        private string batteryTypeField;
        
        private string bezelMaterialTypeField;
        
        private string bindingField;
        
        private string brandField;
        
        private string calendarTypeField;
        
        private string[] cameraManualFeaturesField;
        
        private NonNegativeIntegerWithUnits caseDiameterField;
        
        private string caseMaterialTypeField;
        
        private NonNegativeIntegerWithUnits caseThicknessField;
        
        private string caseTypeField;
        
        private string cDRWDescriptionField;
        
        private string chainTypeField;
        
        private string claspTypeField;
        
        private string clothingSizeField;
        
        private string colorField;
        
        private string compatibilityField;
        
        private string computerHardwareTypeField;
        
        private string computerPlatformField;
        
        private string connectivityField;
        
        private NonNegativeIntegerWithUnits continuousShootingSpeedField;
        
        private string countryField;
        
        private string cPUManufacturerField;
        
        private NonNegativeIntegerWithUnits cPUSpeedField;
        
        private string cPUTypeField;
        
        private ItemAttributesCreator[] creatorField;
        
        private string cuisineField;
        
        private NonNegativeIntegerWithUnits delayBetweenShotsField;
        
        private string departmentField;
        
        private string deweyDecimalNumberField;
        
        private string dialColorField;
        
        private string dialWindowMaterialTypeField;
        
        private NonNegativeIntegerWithUnits digitalZoomField;
        
        private string[] directorField;
        
        private NonNegativeIntegerWithUnits displaySizeField;
        
        private string dVDLayersField;
        
        private string dVDRWDescriptionField;
        
        private string dVDSidesField;
        
        private string eANField;
        
        private string eSRBAgeRatingField;
        
        private string externalDisplaySupportDescriptionField;
        
        private string fabricTypeField;
        
        private string faxNumberField;
        
        private string[] featureField;
        
        private StringWithUnits firstIssueLeadTimeField;
        
        private string floppyDiskDriveDescriptionField;
        
        private string[] formatField;
        
        private string gemTypeField;
        
        private string graphicsCardInterfaceField;
        
        private string graphicsDescriptionField;
        
        private NonNegativeIntegerWithUnits graphicsMemorySizeField;
        
        private string hardDiskCountField;
        
        private NonNegativeIntegerWithUnits hardDiskSizeField;
        
        private bool hasAutoFocusField;
        
        private bool hasAutoFocusFieldSpecified;
        
        private bool hasBurstModeField;
        
        private bool hasBurstModeFieldSpecified;
        
        private bool hasInCameraEditingField;
        
        private bool hasInCameraEditingFieldSpecified;
        
        private bool hasRedEyeReductionField;
        
        private bool hasRedEyeReductionFieldSpecified;
        
        private bool hasSelfTimerField;
        
        private bool hasSelfTimerFieldSpecified;
        
        private bool hasTripodMountField;
        
        private bool hasTripodMountFieldSpecified;
        
        private bool hasVideoOutField;
        
        private bool hasVideoOutFieldSpecified;
        
        private bool hasViewfinderField;
        
        private bool hasViewfinderFieldSpecified;
        
        private DecimalWithUnits heightField;
        
        private string hoursOfOperationField;
        
        private string includedSoftwareField;
        
        private bool includesMp3PlayerField;
        
        private bool includesMp3PlayerFieldSpecified;
        
        private string ingredientsField;
        
        private bool isAutographedField;
        
        private bool isAutographedFieldSpecified;
        
        private string iSBNField;
        
        private bool isFragileField;
        
        private bool isFragileFieldSpecified;
        
        private bool isLabCreatedField;
        
        private bool isLabCreatedFieldSpecified;
        
        private bool isMemorabiliaField;
        
        private bool isMemorabiliaFieldSpecified;
        
        private NonNegativeIntegerWithUnits iSOEquivalentField;
        
        private string issuesPerYearField;
        
        private string keyboardDescriptionField;
        
        private string labelField;
        
        private ItemAttributesLanguage[] languagesField;
        
        private string legalDisclaimerField;
        
        private DecimalWithUnits lengthField;
        
        private string lineVoltageField;
        
        private Price listPriceField;
        
        private string macroFocusRangeField;
        
        private string magazineTypeField;
        
        private string manufacturerField;
        
        private string manufacturerLaborWarrantyDescriptionField;
        
        private NonNegativeIntegerWithUnits manufacturerMaximumAgeField;
        
        private NonNegativeIntegerWithUnits manufacturerMinimumAgeField;
        
        private string manufacturerPartsWarrantyDescriptionField;
        
        private string materialTypeField;
        
        private NonNegativeIntegerWithUnits maximumApertureField;
        
        private string maximumColorDepthField;
        
        private NonNegativeIntegerWithUnits maximumFocalLengthField;
        
        private NonNegativeIntegerWithUnits maximumHighResolutionImagesField;
        
        private NonNegativeIntegerWithUnits maximumHorizontalResolutionField;
        
        private string maximumLowResolutionImagesField;
        
        private NonNegativeIntegerWithUnits maximumResolutionField;
        
        private NonNegativeIntegerWithUnits maximumShutterSpeedField;
        
        private NonNegativeIntegerWithUnits maximumVerticalResolutionField;
        
        private NonNegativeIntegerWithUnits maximumWeightRecommendationField;
        
        private string memorySlotsAvailableField;
        
        private string metalStampField;
        
        private string metalTypeField;
        
        private string miniMovieDescriptionField;
        
        private NonNegativeIntegerWithUnits minimumFocalLengthField;
        
        private NonNegativeIntegerWithUnits minimumShutterSpeedField;
        
        private string modelField;
        
        private string modemDescriptionField;
        
        private NonNegativeIntegerWithUnits monitorSizeField;
        
        private NonNegativeIntegerWithUnits monitorViewableDiagonalSizeField;
        
        private string mouseDescriptionField;
        
        private string nativeResolutionField;
        
        private string neighborhoodField;
        
        private string networkInterfaceDescriptionField;
        
        private string notebookDisplayTechnologyField;
        
        private string notebookPointingDeviceDescriptionField;
        
        private string numberOfDiscsField;
        
        private string numberOfIssuesField;
        
        private string numberOfItemsField;
        
        private string numberOfPagesField;
        
        private string numberOfPearlsField;
        
        private string numberOfRapidFireShotsField;
        
        private string numberOfStonesField;
        
        private string numberOfTracksField;
        
        private NonNegativeIntegerWithUnits opticalZoomField;
        
        private string pearlLustreField;
        
        private string pearlMinimumColorField;
        
        private string pearlShapeField;
        
        private string pearlStringingMethodField;
        
        private string pearlSurfaceBlemishesField;
        
        private string pearlTypeField;
        
        private string pearlUniformityField;
        
        private string phoneNumberField;
        
        private string[] photoFlashTypeField;
        
        private string[] pictureFormatField;
        
        private string[] platformField;
        
        private string priceRatingField;
        
        private string processorCountField;
        
        private string productGroupField;
        
        private string promotionalTagField;
        
        private string publicationDateField;
        
        private string publisherField;
        
        private string readingLevelField;
        
        private string regionCodeField;
        
        private string releaseDateField;
        
        private string removableMemoryField;
        
        private string resolutionModesField;
        
        private string ringSizeField;
        
        private NonNegativeIntegerWithUnits runningTimeField;
        
        private NonNegativeIntegerWithUnits secondaryCacheSizeField;
        
        private string settingTypeField;
        
        private string sizePerPearlField;
        
        private string sizeField;
        
        private string soundCardDescriptionField;
        
        private string speakerDescriptionField;
        
        private string[] specialFeaturesField;
        
        private string stoneClarityField;
        
        private string stoneColorField;
        
        private string stoneCutField;
        
        private string stoneShapeField;
        
        private NonNegativeIntegerWithUnits stoneWeightField;
        
        private string studioField;
        
        private NonNegativeIntegerWithUnits subscriptionLengthField;
        
        private string[] supportedImageTypeField;
        
        private NonNegativeIntegerWithUnits systemBusSpeedField;
        
        private NonNegativeIntegerWithUnits systemMemorySizeMaxField;
        
        private NonNegativeIntegerWithUnits systemMemorySizeField;
        
        private string systemMemoryTypeField;
        
        private string theatricalReleaseDateField;
        
        private string titleField;
        
        private DecimalWithUnits totalDiamondWeightField;
        
        private string totalExternalBaysFreeField;
        
        private string totalFirewirePortsField;
        
        private DecimalWithUnits totalGemWeightField;
        
        private string totalInternalBaysFreeField;
        
        private NonNegativeIntegerWithUnits totalMetalWeightField;
        
        private string totalNTSCPALPortsField;
        
        private string totalParallelPortsField;
        
        private string totalPCCardSlotsField;
        
        private string totalPCISlotsFreeField;
        
        private string totalSerialPortsField;
        
        private string totalSVideoOutPortsField;
        
        private string totalUSB2PortsField;
        
        private string totalUSBPortsField;
        
        private string totalVGAOutPortsField;
        
        private string uPCField;
        
        private string variationDenominationField;
        
        private string variationDescriptionField;
        
        private string warrantyField;
        
        private string watchMovementTypeField;
        
        private NonNegativeIntegerWithUnits waterResistanceDepthField;
        
        private DecimalWithUnits weightField;
        
        private DecimalWithUnits widthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Actor")]
        public string[] Actor {
            get {
                return this.actorField;
            }
            set {
                this.actorField = value;
            }
        }
        
        /// <remarks/>
        public Address Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits AmazonMaximumAge {
            get {
                return this.amazonMaximumAgeField;
            }
            set {
                this.amazonMaximumAgeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits AmazonMinimumAge {
            get {
                return this.amazonMinimumAgeField;
            }
            set {
                this.amazonMinimumAgeField = value;
            }
        }
        
        /// <remarks/>
        public string ApertureModes {
            get {
                return this.apertureModesField;
            }
            set {
                this.apertureModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Artist")]
        public string[] Artist {
            get {
                return this.artistField;
            }
            set {
                this.artistField = value;
            }
        }
        
        /// <remarks/>
        public string AspectRatio {
            get {
                return this.aspectRatioField;
            }
            set {
                this.aspectRatioField = value;
            }
        }
        
        /// <remarks/>
        public string AudienceRating {
            get {
                return this.audienceRatingField;
            }
            set {
                this.audienceRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AudioFormat")]
        public string[] AudioFormat {
            get {
                return this.audioFormatField;
            }
            set {
                this.audioFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Author")]
        public string[] Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        /// <remarks/>
        public string BackFinding {
            get {
                return this.backFindingField;
            }
            set {
                this.backFindingField = value;
            }
        }
        
        /// <remarks/>
        public string BandMaterialType {
            get {
                return this.bandMaterialTypeField;
            }
            set {
                this.bandMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        public string BatteriesIncluded {
            get {
                return this.batteriesIncludedField;
            }
            set {
                this.batteriesIncludedField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits Batteries {
            get {
                return this.batteriesField;
            }
            set {
                this.batteriesField = value;
            }
        }
        
        /// <remarks/>
        public string BatteryDescription {
            get {
                return this.batteryDescriptionField;
            }
            set {
                this.batteryDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string BatteryType {
            get {
                return this.batteryTypeField;
            }
            set {
                this.batteryTypeField = value;
            }
        }
        
        /// <remarks/>
        public string BezelMaterialType {
            get {
                return this.bezelMaterialTypeField;
            }
            set {
                this.bezelMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Binding {
            get {
                return this.bindingField;
            }
            set {
                this.bindingField = value;
            }
        }
        
        /// <remarks/>
        public string Brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        /// <remarks/>
        public string CalendarType {
            get {
                return this.calendarTypeField;
            }
            set {
                this.calendarTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CameraManualFeatures")]
        public string[] CameraManualFeatures {
            get {
                return this.cameraManualFeaturesField;
            }
            set {
                this.cameraManualFeaturesField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits CaseDiameter {
            get {
                return this.caseDiameterField;
            }
            set {
                this.caseDiameterField = value;
            }
        }
        
        /// <remarks/>
        public string CaseMaterialType {
            get {
                return this.caseMaterialTypeField;
            }
            set {
                this.caseMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits CaseThickness {
            get {
                return this.caseThicknessField;
            }
            set {
                this.caseThicknessField = value;
            }
        }
        
        /// <remarks/>
        public string CaseType {
            get {
                return this.caseTypeField;
            }
            set {
                this.caseTypeField = value;
            }
        }
        
        /// <remarks/>
        public string CDRWDescription {
            get {
                return this.cDRWDescriptionField;
            }
            set {
                this.cDRWDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string ChainType {
            get {
                return this.chainTypeField;
            }
            set {
                this.chainTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ClaspType {
            get {
                return this.claspTypeField;
            }
            set {
                this.claspTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ClothingSize {
            get {
                return this.clothingSizeField;
            }
            set {
                this.clothingSizeField = value;
            }
        }
        
        /// <remarks/>
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        public string Compatibility {
            get {
                return this.compatibilityField;
            }
            set {
                this.compatibilityField = value;
            }
        }
        
        /// <remarks/>
        public string ComputerHardwareType {
            get {
                return this.computerHardwareTypeField;
            }
            set {
                this.computerHardwareTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ComputerPlatform {
            get {
                return this.computerPlatformField;
            }
            set {
                this.computerPlatformField = value;
            }
        }
        
        /// <remarks/>
        public string Connectivity {
            get {
                return this.connectivityField;
            }
            set {
                this.connectivityField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits ContinuousShootingSpeed {
            get {
                return this.continuousShootingSpeedField;
            }
            set {
                this.continuousShootingSpeedField = value;
            }
        }
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string CPUManufacturer {
            get {
                return this.cPUManufacturerField;
            }
            set {
                this.cPUManufacturerField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits CPUSpeed {
            get {
                return this.cPUSpeedField;
            }
            set {
                this.cPUSpeedField = value;
            }
        }
        
        /// <remarks/>
        public string CPUType {
            get {
                return this.cPUTypeField;
            }
            set {
                this.cPUTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Creator")]
        public ItemAttributesCreator[] Creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        /// <remarks/>
        public string Cuisine {
            get {
                return this.cuisineField;
            }
            set {
                this.cuisineField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits DelayBetweenShots {
            get {
                return this.delayBetweenShotsField;
            }
            set {
                this.delayBetweenShotsField = value;
            }
        }
        
        /// <remarks/>
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        public string DeweyDecimalNumber {
            get {
                return this.deweyDecimalNumberField;
            }
            set {
                this.deweyDecimalNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DialColor {
            get {
                return this.dialColorField;
            }
            set {
                this.dialColorField = value;
            }
        }
        
        /// <remarks/>
        public string DialWindowMaterialType {
            get {
                return this.dialWindowMaterialTypeField;
            }
            set {
                this.dialWindowMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits DigitalZoom {
            get {
                return this.digitalZoomField;
            }
            set {
                this.digitalZoomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Director")]
        public string[] Director {
            get {
                return this.directorField;
            }
            set {
                this.directorField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits DisplaySize {
            get {
                return this.displaySizeField;
            }
            set {
                this.displaySizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string DVDLayers {
            get {
                return this.dVDLayersField;
            }
            set {
                this.dVDLayersField = value;
            }
        }
        
        /// <remarks/>
        public string DVDRWDescription {
            get {
                return this.dVDRWDescriptionField;
            }
            set {
                this.dVDRWDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string DVDSides {
            get {
                return this.dVDSidesField;
            }
            set {
                this.dVDSidesField = value;
            }
        }
        
        /// <remarks/>
        public string EAN {
            get {
                return this.eANField;
            }
            set {
                this.eANField = value;
            }
        }
        
        /// <remarks/>
        public string ESRBAgeRating {
            get {
                return this.eSRBAgeRatingField;
            }
            set {
                this.eSRBAgeRatingField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalDisplaySupportDescription {
            get {
                return this.externalDisplaySupportDescriptionField;
            }
            set {
                this.externalDisplaySupportDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string FabricType {
            get {
                return this.fabricTypeField;
            }
            set {
                this.fabricTypeField = value;
            }
        }
        
        /// <remarks/>
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public string[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        /// <remarks/>
        public StringWithUnits FirstIssueLeadTime {
            get {
                return this.firstIssueLeadTimeField;
            }
            set {
                this.firstIssueLeadTimeField = value;
            }
        }
        
        /// <remarks/>
        public string FloppyDiskDriveDescription {
            get {
                return this.floppyDiskDriveDescriptionField;
            }
            set {
                this.floppyDiskDriveDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Format")]
        public string[] Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        public string GemType {
            get {
                return this.gemTypeField;
            }
            set {
                this.gemTypeField = value;
            }
        }
        
        /// <remarks/>
        public string GraphicsCardInterface {
            get {
                return this.graphicsCardInterfaceField;
            }
            set {
                this.graphicsCardInterfaceField = value;
            }
        }
        
        /// <remarks/>
        public string GraphicsDescription {
            get {
                return this.graphicsDescriptionField;
            }
            set {
                this.graphicsDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits GraphicsMemorySize {
            get {
                return this.graphicsMemorySizeField;
            }
            set {
                this.graphicsMemorySizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string HardDiskCount {
            get {
                return this.hardDiskCountField;
            }
            set {
                this.hardDiskCountField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits HardDiskSize {
            get {
                return this.hardDiskSizeField;
            }
            set {
                this.hardDiskSizeField = value;
            }
        }
        
        /// <remarks/>
        public bool HasAutoFocus {
            get {
                return this.hasAutoFocusField;
            }
            set {
                this.hasAutoFocusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasAutoFocusSpecified {
            get {
                return this.hasAutoFocusFieldSpecified;
            }
            set {
                this.hasAutoFocusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HasBurstMode {
            get {
                return this.hasBurstModeField;
            }
            set {
                this.hasBurstModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasBurstModeSpecified {
            get {
                return this.hasBurstModeFieldSpecified;
            }
            set {
                this.hasBurstModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HasInCameraEditing {
            get {
                return this.hasInCameraEditingField;
            }
            set {
                this.hasInCameraEditingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasInCameraEditingSpecified {
            get {
                return this.hasInCameraEditingFieldSpecified;
            }
            set {
                this.hasInCameraEditingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HasRedEyeReduction {
            get {
                return this.hasRedEyeReductionField;
            }
            set {
                this.hasRedEyeReductionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasRedEyeReductionSpecified {
            get {
                return this.hasRedEyeReductionFieldSpecified;
            }
            set {
                this.hasRedEyeReductionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HasSelfTimer {
            get {
                return this.hasSelfTimerField;
            }
            set {
                this.hasSelfTimerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasSelfTimerSpecified {
            get {
                return this.hasSelfTimerFieldSpecified;
            }
            set {
                this.hasSelfTimerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HasTripodMount {
            get {
                return this.hasTripodMountField;
            }
            set {
                this.hasTripodMountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasTripodMountSpecified {
            get {
                return this.hasTripodMountFieldSpecified;
            }
            set {
                this.hasTripodMountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HasVideoOut {
            get {
                return this.hasVideoOutField;
            }
            set {
                this.hasVideoOutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasVideoOutSpecified {
            get {
                return this.hasVideoOutFieldSpecified;
            }
            set {
                this.hasVideoOutFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HasViewfinder {
            get {
                return this.hasViewfinderField;
            }
            set {
                this.hasViewfinderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasViewfinderSpecified {
            get {
                return this.hasViewfinderFieldSpecified;
            }
            set {
                this.hasViewfinderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        public string HoursOfOperation {
            get {
                return this.hoursOfOperationField;
            }
            set {
                this.hoursOfOperationField = value;
            }
        }
        
        /// <remarks/>
        public string IncludedSoftware {
            get {
                return this.includedSoftwareField;
            }
            set {
                this.includedSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public bool IncludesMp3Player {
            get {
                return this.includesMp3PlayerField;
            }
            set {
                this.includesMp3PlayerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesMp3PlayerSpecified {
            get {
                return this.includesMp3PlayerFieldSpecified;
            }
            set {
                this.includesMp3PlayerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Ingredients {
            get {
                return this.ingredientsField;
            }
            set {
                this.ingredientsField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAutographed {
            get {
                return this.isAutographedField;
            }
            set {
                this.isAutographedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAutographedSpecified {
            get {
                return this.isAutographedFieldSpecified;
            }
            set {
                this.isAutographedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ISBN {
            get {
                return this.iSBNField;
            }
            set {
                this.iSBNField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFragile {
            get {
                return this.isFragileField;
            }
            set {
                this.isFragileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFragileSpecified {
            get {
                return this.isFragileFieldSpecified;
            }
            set {
                this.isFragileFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsLabCreated {
            get {
                return this.isLabCreatedField;
            }
            set {
                this.isLabCreatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsLabCreatedSpecified {
            get {
                return this.isLabCreatedFieldSpecified;
            }
            set {
                this.isLabCreatedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsMemorabilia {
            get {
                return this.isMemorabiliaField;
            }
            set {
                this.isMemorabiliaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsMemorabiliaSpecified {
            get {
                return this.isMemorabiliaFieldSpecified;
            }
            set {
                this.isMemorabiliaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits ISOEquivalent {
            get {
                return this.iSOEquivalentField;
            }
            set {
                this.iSOEquivalentField = value;
            }
        }
        
        /// <remarks/>
        public string IssuesPerYear {
            get {
                return this.issuesPerYearField;
            }
            set {
                this.issuesPerYearField = value;
            }
        }
        
        /// <remarks/>
        public string KeyboardDescription {
            get {
                return this.keyboardDescriptionField;
            }
            set {
                this.keyboardDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Language", IsNullable=false)]
        public ItemAttributesLanguage[] Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }
        
        /// <remarks/>
        public string LegalDisclaimer {
            get {
                return this.legalDisclaimerField;
            }
            set {
                this.legalDisclaimerField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        public string LineVoltage {
            get {
                return this.lineVoltageField;
            }
            set {
                this.lineVoltageField = value;
            }
        }
        
        /// <remarks/>
        public Price ListPrice {
            get {
                return this.listPriceField;
            }
            set {
                this.listPriceField = value;
            }
        }
        
        /// <remarks/>
        public string MacroFocusRange {
            get {
                return this.macroFocusRangeField;
            }
            set {
                this.macroFocusRangeField = value;
            }
        }
        
        /// <remarks/>
        public string MagazineType {
            get {
                return this.magazineTypeField;
            }
            set {
                this.magazineTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        /// <remarks/>
        public string ManufacturerLaborWarrantyDescription {
            get {
                return this.manufacturerLaborWarrantyDescriptionField;
            }
            set {
                this.manufacturerLaborWarrantyDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits ManufacturerMaximumAge {
            get {
                return this.manufacturerMaximumAgeField;
            }
            set {
                this.manufacturerMaximumAgeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits ManufacturerMinimumAge {
            get {
                return this.manufacturerMinimumAgeField;
            }
            set {
                this.manufacturerMinimumAgeField = value;
            }
        }
        
        /// <remarks/>
        public string ManufacturerPartsWarrantyDescription {
            get {
                return this.manufacturerPartsWarrantyDescriptionField;
            }
            set {
                this.manufacturerPartsWarrantyDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string MaterialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MaximumAperture {
            get {
                return this.maximumApertureField;
            }
            set {
                this.maximumApertureField = value;
            }
        }
        
        /// <remarks/>
        public string MaximumColorDepth {
            get {
                return this.maximumColorDepthField;
            }
            set {
                this.maximumColorDepthField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MaximumFocalLength {
            get {
                return this.maximumFocalLengthField;
            }
            set {
                this.maximumFocalLengthField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MaximumHighResolutionImages {
            get {
                return this.maximumHighResolutionImagesField;
            }
            set {
                this.maximumHighResolutionImagesField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MaximumHorizontalResolution {
            get {
                return this.maximumHorizontalResolutionField;
            }
            set {
                this.maximumHorizontalResolutionField = value;
            }
        }
        
        /// <remarks/>
        public string MaximumLowResolutionImages {
            get {
                return this.maximumLowResolutionImagesField;
            }
            set {
                this.maximumLowResolutionImagesField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MaximumResolution {
            get {
                return this.maximumResolutionField;
            }
            set {
                this.maximumResolutionField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MaximumShutterSpeed {
            get {
                return this.maximumShutterSpeedField;
            }
            set {
                this.maximumShutterSpeedField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MaximumVerticalResolution {
            get {
                return this.maximumVerticalResolutionField;
            }
            set {
                this.maximumVerticalResolutionField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MaximumWeightRecommendation {
            get {
                return this.maximumWeightRecommendationField;
            }
            set {
                this.maximumWeightRecommendationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string MemorySlotsAvailable {
            get {
                return this.memorySlotsAvailableField;
            }
            set {
                this.memorySlotsAvailableField = value;
            }
        }
        
        /// <remarks/>
        public string MetalStamp {
            get {
                return this.metalStampField;
            }
            set {
                this.metalStampField = value;
            }
        }
        
        /// <remarks/>
        public string MetalType {
            get {
                return this.metalTypeField;
            }
            set {
                this.metalTypeField = value;
            }
        }
        
        /// <remarks/>
        public string MiniMovieDescription {
            get {
                return this.miniMovieDescriptionField;
            }
            set {
                this.miniMovieDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MinimumFocalLength {
            get {
                return this.minimumFocalLengthField;
            }
            set {
                this.minimumFocalLengthField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MinimumShutterSpeed {
            get {
                return this.minimumShutterSpeedField;
            }
            set {
                this.minimumShutterSpeedField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string ModemDescription {
            get {
                return this.modemDescriptionField;
            }
            set {
                this.modemDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MonitorSize {
            get {
                return this.monitorSizeField;
            }
            set {
                this.monitorSizeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits MonitorViewableDiagonalSize {
            get {
                return this.monitorViewableDiagonalSizeField;
            }
            set {
                this.monitorViewableDiagonalSizeField = value;
            }
        }
        
        /// <remarks/>
        public string MouseDescription {
            get {
                return this.mouseDescriptionField;
            }
            set {
                this.mouseDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string NativeResolution {
            get {
                return this.nativeResolutionField;
            }
            set {
                this.nativeResolutionField = value;
            }
        }
        
        /// <remarks/>
        public string Neighborhood {
            get {
                return this.neighborhoodField;
            }
            set {
                this.neighborhoodField = value;
            }
        }
        
        /// <remarks/>
        public string NetworkInterfaceDescription {
            get {
                return this.networkInterfaceDescriptionField;
            }
            set {
                this.networkInterfaceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string NotebookDisplayTechnology {
            get {
                return this.notebookDisplayTechnologyField;
            }
            set {
                this.notebookDisplayTechnologyField = value;
            }
        }
        
        /// <remarks/>
        public string NotebookPointingDeviceDescription {
            get {
                return this.notebookPointingDeviceDescriptionField;
            }
            set {
                this.notebookPointingDeviceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfDiscs {
            get {
                return this.numberOfDiscsField;
            }
            set {
                this.numberOfDiscsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfIssues {
            get {
                return this.numberOfIssuesField;
            }
            set {
                this.numberOfIssuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfPages {
            get {
                return this.numberOfPagesField;
            }
            set {
                this.numberOfPagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfPearls {
            get {
                return this.numberOfPearlsField;
            }
            set {
                this.numberOfPearlsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfRapidFireShots {
            get {
                return this.numberOfRapidFireShotsField;
            }
            set {
                this.numberOfRapidFireShotsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfStones {
            get {
                return this.numberOfStonesField;
            }
            set {
                this.numberOfStonesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfTracks {
            get {
                return this.numberOfTracksField;
            }
            set {
                this.numberOfTracksField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits OpticalZoom {
            get {
                return this.opticalZoomField;
            }
            set {
                this.opticalZoomField = value;
            }
        }
        
        /// <remarks/>
        public string PearlLustre {
            get {
                return this.pearlLustreField;
            }
            set {
                this.pearlLustreField = value;
            }
        }
        
        /// <remarks/>
        public string PearlMinimumColor {
            get {
                return this.pearlMinimumColorField;
            }
            set {
                this.pearlMinimumColorField = value;
            }
        }
        
        /// <remarks/>
        public string PearlShape {
            get {
                return this.pearlShapeField;
            }
            set {
                this.pearlShapeField = value;
            }
        }
        
        /// <remarks/>
        public string PearlStringingMethod {
            get {
                return this.pearlStringingMethodField;
            }
            set {
                this.pearlStringingMethodField = value;
            }
        }
        
        /// <remarks/>
        public string PearlSurfaceBlemishes {
            get {
                return this.pearlSurfaceBlemishesField;
            }
            set {
                this.pearlSurfaceBlemishesField = value;
            }
        }
        
        /// <remarks/>
        public string PearlType {
            get {
                return this.pearlTypeField;
            }
            set {
                this.pearlTypeField = value;
            }
        }
        
        /// <remarks/>
        public string PearlUniformity {
            get {
                return this.pearlUniformityField;
            }
            set {
                this.pearlUniformityField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PhotoFlashType")]
        public string[] PhotoFlashType {
            get {
                return this.photoFlashTypeField;
            }
            set {
                this.photoFlashTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PictureFormat")]
        public string[] PictureFormat {
            get {
                return this.pictureFormatField;
            }
            set {
                this.pictureFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Platform")]
        public string[] Platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PriceRating {
            get {
                return this.priceRatingField;
            }
            set {
                this.priceRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ProcessorCount {
            get {
                return this.processorCountField;
            }
            set {
                this.processorCountField = value;
            }
        }
        
        /// <remarks/>
        public string ProductGroup {
            get {
                return this.productGroupField;
            }
            set {
                this.productGroupField = value;
            }
        }
        
        /// <remarks/>
        public string PromotionalTag {
            get {
                return this.promotionalTagField;
            }
            set {
                this.promotionalTagField = value;
            }
        }
        
        /// <remarks/>
        public string PublicationDate {
            get {
                return this.publicationDateField;
            }
            set {
                this.publicationDateField = value;
            }
        }
        
        /// <remarks/>
        public string Publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }
        
        /// <remarks/>
        public string ReadingLevel {
            get {
                return this.readingLevelField;
            }
            set {
                this.readingLevelField = value;
            }
        }
        
        /// <remarks/>
        public string RegionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                this.releaseDateField = value;
            }
        }
        
        /// <remarks/>
        public string RemovableMemory {
            get {
                return this.removableMemoryField;
            }
            set {
                this.removableMemoryField = value;
            }
        }
        
        /// <remarks/>
        public string ResolutionModes {
            get {
                return this.resolutionModesField;
            }
            set {
                this.resolutionModesField = value;
            }
        }
        
        /// <remarks/>
        public string RingSize {
            get {
                return this.ringSizeField;
            }
            set {
                this.ringSizeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits RunningTime {
            get {
                return this.runningTimeField;
            }
            set {
                this.runningTimeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits SecondaryCacheSize {
            get {
                return this.secondaryCacheSizeField;
            }
            set {
                this.secondaryCacheSizeField = value;
            }
        }
        
        /// <remarks/>
        public string SettingType {
            get {
                return this.settingTypeField;
            }
            set {
                this.settingTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SizePerPearl {
            get {
                return this.sizePerPearlField;
            }
            set {
                this.sizePerPearlField = value;
            }
        }
        
        /// <remarks/>
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        public string SoundCardDescription {
            get {
                return this.soundCardDescriptionField;
            }
            set {
                this.soundCardDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string SpeakerDescription {
            get {
                return this.speakerDescriptionField;
            }
            set {
                this.speakerDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecialFeatures")]
        public string[] SpecialFeatures {
            get {
                return this.specialFeaturesField;
            }
            set {
                this.specialFeaturesField = value;
            }
        }
        
        /// <remarks/>
        public string StoneClarity {
            get {
                return this.stoneClarityField;
            }
            set {
                this.stoneClarityField = value;
            }
        }
        
        /// <remarks/>
        public string StoneColor {
            get {
                return this.stoneColorField;
            }
            set {
                this.stoneColorField = value;
            }
        }
        
        /// <remarks/>
        public string StoneCut {
            get {
                return this.stoneCutField;
            }
            set {
                this.stoneCutField = value;
            }
        }
        
        /// <remarks/>
        public string StoneShape {
            get {
                return this.stoneShapeField;
            }
            set {
                this.stoneShapeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits StoneWeight {
            get {
                return this.stoneWeightField;
            }
            set {
                this.stoneWeightField = value;
            }
        }
        
        /// <remarks/>
        public string Studio {
            get {
                return this.studioField;
            }
            set {
                this.studioField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits SubscriptionLength {
            get {
                return this.subscriptionLengthField;
            }
            set {
                this.subscriptionLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedImageType")]
        public string[] SupportedImageType {
            get {
                return this.supportedImageTypeField;
            }
            set {
                this.supportedImageTypeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits SystemBusSpeed {
            get {
                return this.systemBusSpeedField;
            }
            set {
                this.systemBusSpeedField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits SystemMemorySizeMax {
            get {
                return this.systemMemorySizeMaxField;
            }
            set {
                this.systemMemorySizeMaxField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits SystemMemorySize {
            get {
                return this.systemMemorySizeField;
            }
            set {
                this.systemMemorySizeField = value;
            }
        }
        
        /// <remarks/>
        public string SystemMemoryType {
            get {
                return this.systemMemoryTypeField;
            }
            set {
                this.systemMemoryTypeField = value;
            }
        }
        
        /// <remarks/>
        public string TheatricalReleaseDate {
            get {
                return this.theatricalReleaseDateField;
            }
            set {
                this.theatricalReleaseDateField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits TotalDiamondWeight {
            get {
                return this.totalDiamondWeightField;
            }
            set {
                this.totalDiamondWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalExternalBaysFree {
            get {
                return this.totalExternalBaysFreeField;
            }
            set {
                this.totalExternalBaysFreeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalFirewirePorts {
            get {
                return this.totalFirewirePortsField;
            }
            set {
                this.totalFirewirePortsField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits TotalGemWeight {
            get {
                return this.totalGemWeightField;
            }
            set {
                this.totalGemWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalInternalBaysFree {
            get {
                return this.totalInternalBaysFreeField;
            }
            set {
                this.totalInternalBaysFreeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits TotalMetalWeight {
            get {
                return this.totalMetalWeightField;
            }
            set {
                this.totalMetalWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalNTSCPALPorts {
            get {
                return this.totalNTSCPALPortsField;
            }
            set {
                this.totalNTSCPALPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalParallelPorts {
            get {
                return this.totalParallelPortsField;
            }
            set {
                this.totalParallelPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPCCardSlots {
            get {
                return this.totalPCCardSlotsField;
            }
            set {
                this.totalPCCardSlotsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPCISlotsFree {
            get {
                return this.totalPCISlotsFreeField;
            }
            set {
                this.totalPCISlotsFreeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalSerialPorts {
            get {
                return this.totalSerialPortsField;
            }
            set {
                this.totalSerialPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalSVideoOutPorts {
            get {
                return this.totalSVideoOutPortsField;
            }
            set {
                this.totalSVideoOutPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalUSB2Ports {
            get {
                return this.totalUSB2PortsField;
            }
            set {
                this.totalUSB2PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalUSBPorts {
            get {
                return this.totalUSBPortsField;
            }
            set {
                this.totalUSBPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalVGAOutPorts {
            get {
                return this.totalVGAOutPortsField;
            }
            set {
                this.totalVGAOutPortsField = value;
            }
        }
        
        /// <remarks/>
        public string UPC {
            get {
                return this.uPCField;
            }
            set {
                this.uPCField = value;
            }
        }
        
        /// <remarks/>
        public string VariationDenomination {
            get {
                return this.variationDenominationField;
            }
            set {
                this.variationDenominationField = value;
            }
        }
        
        /// <remarks/>
        public string VariationDescription {
            get {
                return this.variationDescriptionField;
            }
            set {
                this.variationDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Warranty {
            get {
                return this.warrantyField;
            }
            set {
                this.warrantyField = value;
            }
        }
        
        /// <remarks/>
        public string WatchMovementType {
            get {
                return this.watchMovementTypeField;
            }
            set {
                this.watchMovementTypeField = value;
            }
        }
        
        /// <remarks/>
        public NonNegativeIntegerWithUnits WaterResistanceDepth {
            get {
                return this.waterResistanceDepthField;
            }
            set {
                this.waterResistanceDepthField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }
}
