namespace Ljudbordet {
    /// <summary>
    ///   En klass med strängar med styrkord och lokaliserade strängar osv.
    /// </summary>
    // StronglyTypedResourceBuilder automaskinellt genererade denna kod
    // med klassen StronglyTypedResourceBuilder.
    // För att lägga till eller ta bort ett medlem, redigera filen .ResX och kör sedan
    // ResGen igen (med /str alternativet) eller skapa ditt VS-projekt igen.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Ljudbordet {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Ljudbordet() {
        }
        /// <summary>
        ///   Returnerar cachelagrad ResourceManager-instans som används av denna klass.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ljudbordet.Ljudbordet", typeof(Ljudbordet).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Åsidosätter den nuvarande trådens CurrentUICulture-egenskap för alla
        ///   resursuppslagningar som använder den här starkt typade resursklassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Do you really want to proceed?.
        /// </summary>
        internal static string AbsolutelySure {
            get {
                return ResourceManager.GetString("AbsolutelySure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Error while adding audio file.
        /// </summary>
        internal static string BurnAddError {
            get {
                return ResourceManager.GetString("BurnAddError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Adding tracks....
        /// </summary>
        internal static string BurnAddingErr {
            get {
                return ResourceManager.GetString("BurnAddingErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Audio files (*.wav, *.mp3)|*.wav;*.mp3|All files (*.*)|*.*.
        /// </summary>
        internal static string BurnAudioFileTypes {
            get {
                return ResourceManager.GetString("BurnAudioFileTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Burn audio CD.
        /// </summary>
        internal static string BurnAudioTitle {
            get {
                return ResourceManager.GetString("BurnAudioTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar The current operation was aborted by the user or other event..
        /// </summary>
        internal static string BurnCanceled {
            get {
                return ResourceManager.GetString("BurnCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Clear all.
        /// </summary>
        internal static string BurnClearAll {
            get {
                return ResourceManager.GetString("BurnClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Will remove all the files from the burn list. Please be sure.
        /// </summary>
        internal static string BurnClearAllTracks {
            get {
                return ResourceManager.GetString("BurnClearAllTracks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Clearing tracks....
        /// </summary>
        internal static string BurnClearingTracks {
            get {
                return ResourceManager.GetString("BurnClearingTracks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Error when creating directory.
        /// </summary>
        internal static string BurnCreateErr {
            get {
                return ResourceManager.GetString("BurnCreateErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar The directory name is already existing.
        /// </summary>
        internal static string BurnCreateErrNameDup {
            get {
                return ResourceManager.GetString("BurnCreateErrNameDup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar The directory name is too long..
        /// </summary>
        internal static string BurnCreateErrNameTooLong {
            get {
                return ResourceManager.GetString("BurnCreateErrNameTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Can not adding folder to the queue when burning audio tracks. Please use &apos;Data&apos; section instead.
        /// </summary>
        internal static string BurnCreateErrNotModifyTree {
            get {
                return ResourceManager.GetString("BurnCreateErrNotModifyTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Burn data CD.
        /// </summary>
        internal static string BurnDataTitle {
            get {
                return ResourceManager.GetString("BurnDataTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Remove.
        /// </summary>
        internal static string BurnDelete {
            get {
                return ResourceManager.GetString("BurnDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Selected disc is not writable
        /// (CD-R or CD-RW, depending on the recorder capability, see documentation)..
        /// </summary>
        internal static string BurnDiscNotCDR {
            get {
                return ResourceManager.GetString("BurnDiscNotCDR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Selected disc is not empty. Burn options are available only on an empty disc..
        /// </summary>
        internal static string BurnDiscNotEmpty {
            get {
                return ResourceManager.GetString("BurnDiscNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar The disc doesn&apos;t have enough free space for the current data..
        /// </summary>
        internal static string BurnDiskNoFreeSpace {
            get {
                return ResourceManager.GetString("BurnDiskNoFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Selected drive is not a valid recorder. A valid, ready to use drive must be specified before burn..
        /// </summary>
        internal static string BurnDriveNotCDR {
            get {
                return ResourceManager.GetString("BurnDriveNotCDR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Selected recorder is not ready..
        /// </summary>
        internal static string BurnDriveNotReady {
            get {
                return ResourceManager.GetString("BurnDriveNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar No CD recordable media found in your burner or the recorder is not ready..
        /// </summary>
        internal static string BurnDriveNotReadyNoMedia {
            get {
                return ResourceManager.GetString("BurnDriveNotReadyNoMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar There is no CD writer selected. 
        ///Please select one before attempting a burn..
        /// </summary>
        internal static string BurnDriveNotSpec {
            get {
                return ResourceManager.GetString("BurnDriveNotSpec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar CD Drive not selected.
        /// </summary>
        internal static string BurnDrivNotSpec {
            get {
                return ResourceManager.GetString("BurnDrivNotSpec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Total duration:.
        /// </summary>
        internal static string BurnDuration {
            get {
                return ResourceManager.GetString("BurnDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Error during {0} process. Message from CD Writer component: .
        /// </summary>
        internal static string BurnErrorDuringProcess {
            get {
                return ResourceManager.GetString("BurnErrorDuringProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Exit.
        /// </summary>
        internal static string BurnExit {
            get {
                return ResourceManager.GetString("BurnExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar fail.
        /// </summary>
        internal static string BurnFail {
            get {
                return ResourceManager.GetString("BurnFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar File.
        /// </summary>
        internal static string BurnFile {
            get {
                return ResourceManager.GetString("BurnFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar File:.
        /// </summary>
        internal static string BurnFileAlreadyAdded1 {
            get {
                return ResourceManager.GetString("BurnFileAlreadyAdded1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar is already in the queue..
        /// </summary>
        internal static string BurnFileAlreadyAdded2 {
            get {
                return ResourceManager.GetString("BurnFileAlreadyAdded2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Burning....
        /// </summary>
        internal static string Burning {
            get {
                return ResourceManager.GetString("Burning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Can not burn. The disc is already finalized!.
        /// </summary>
        internal static string BurnNoBurnDiscIsFinalized {
            get {
                return ResourceManager.GetString("BurnNoBurnDiscIsFinalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar There is no data to burn..
        /// </summary>
        internal static string BurnNoDataToBurn {
            get {
                return ResourceManager.GetString("BurnNoDataToBurn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Can not adding folder to the queue when burning audio tracks. Please use &apos;Data&apos; section instead..
        /// </summary>
        internal static string BurnNotModifyTree {
            get {
                return ResourceManager.GetString("BurnNotModifyTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar There is no track to burn, please add at lest one..
        /// </summary>
        internal static string BurnNoTracksFound {
            get {
                return ResourceManager.GetString("BurnNoTracksFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Please select first at lest one file in the queue..
        /// </summary>
        internal static string BurnNoTracksSelected {
            get {
                return ResourceManager.GetString("BurnNoTracksSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar You need to specify a valid tracks list before burn..
        /// </summary>
        internal static string BurnNoTracsSpec {
            get {
                return ResourceManager.GetString("BurnNoTracsSpec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar &lt;OK&gt;.
        /// </summary>
        internal static string BurnOK {
            get {
                return ResourceManager.GetString("BurnOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar imported. Some of the non audio sessions are not readable and have been ignored..
        /// </summary>
        internal static string BurnOpStopped {
            get {
                return ResourceManager.GetString("BurnOpStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Error when removing directory.
        /// </summary>
        internal static string BurnRemoveErr {
            get {
                return ResourceManager.GetString("BurnRemoveErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Remove selected tracks.
        /// </summary>
        internal static string BurnRemoveTracks {
            get {
                return ResourceManager.GetString("BurnRemoveTracks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Removing tracks....
        /// </summary>
        internal static string BurnRemovingTracks {
            get {
                return ResourceManager.GetString("BurnRemovingTracks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Error when renaming.
        /// </summary>
        internal static string BurnRenameErr {
            get {
                return ResourceManager.GetString("BurnRenameErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar The directory name is already existing. Please Choose another name..
        /// </summary>
        internal static string BurnRenameErrNameDup {
            get {
                return ResourceManager.GetString("BurnRenameErrNameDup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar The directory name is too long..
        /// </summary>
        internal static string BurnRenameErrNameTooLong {
            get {
                return ResourceManager.GetString("BurnRenameErrNameTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Can not renaming folder into the queue when burning audio tracks. Please use &apos;Data&apos; section instead..
        /// </summary>
        internal static string BurnRenameErrNotModifyTree {
            get {
                return ResourceManager.GetString("BurnRenameErrNotModifyTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Select Audio Files.
        /// </summary>
        internal static string BurnSelectAudioFiles {
            get {
                return ResourceManager.GetString("BurnSelectAudioFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar All the data from the tracks have been successfully.
        /// </summary>
        internal static string BurnSessImportOK {
            get {
                return ResourceManager.GetString("BurnSessImportOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar CDRW support not available in current configuration..
        /// </summary>
        internal static string BurnSpeedNoSupport {
            get {
                return ResourceManager.GetString("BurnSpeedNoSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar The selected item(s) will be deleted.
        ///Please confirm..
        /// </summary>
        internal static string BurnSureDelete {
            get {
                return ResourceManager.GetString("BurnSureDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Error: too many files and/or directories in formatting root. It must be at least one free container in the format to store the recorded data..
        /// </summary>
        internal static string BurnTooManyFiles {
            get {
                return ResourceManager.GetString("BurnTooManyFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Cancel.
        /// </summary>
        internal static string CancelButton {
            get {
                return ResourceManager.GetString("CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar -.
        /// </summary>
        internal static string Decrease {
            get {
                return ResourceManager.GetString("Decrease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Delete.
        /// </summary>
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Disclaimer.
        /// </summary>
        internal static string Disclabel {
            get {
                return ResourceManager.GetString("Disclabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Enter a name for the disclaimer..
        /// </summary>
        internal static string Editdisclabel {
            get {
                return ResourceManager.GetString("Editdisclabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Enter the new filename..
        /// </summary>
        internal static string Editfilename {
            get {
                return ResourceManager.GetString("Editfilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Enter a foldername..
        /// </summary>
        internal static string Editfoldername {
            get {
                return ResourceManager.GetString("Editfoldername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Error.
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Exit.
        /// </summary>
        internal static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Filename.
        /// </summary>
        internal static string Filename {
            get {
                return ResourceManager.GetString("Filename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Foldername.
        /// </summary>
        internal static string Foldername {
            get {
                return ResourceManager.GetString("Foldername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Illegal character in name!.
        /// </summary>
        internal static string IllegalChar {
            get {
                return ResourceManager.GetString("IllegalChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Illegal character in name!  Valid characters are [a-z][A-Z][0-9] and &quot;-&quot;.
        /// </summary>
        internal static string IllegalValue {
            get {
                return ResourceManager.GetString("IllegalValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar +.
        /// </summary>
        internal static string Increase {
            get {
                return ResourceManager.GetString("Increase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar min..
        /// </summary>
        internal static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar min.
        /// </summary>
        internal static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Name reset to:.
        /// </summary>
        internal static string NameReset {
            get {
                return ResourceManager.GetString("NameReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Name is already taken by:.
        /// </summary>
        internal static string NameTaken1 {
            get {
                return ResourceManager.GetString("NameTaken1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar This name is currently full..
        /// </summary>
        internal static string NameTaken2 {
            get {
                return ResourceManager.GetString("NameTaken2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Choose a free name..
        /// </summary>
        internal static string NameTaken3 {
            get {
                return ResourceManager.GetString("NameTaken3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar No recording capability found in your sound card
        ///.
        /// </summary>
        internal static string NeedSignal {
            get {
                return ResourceManager.GetString("NeedSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Create.
        /// </summary>
        internal static string Newfolder {
            get {
                return ResourceManager.GetString("Newfolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar A new song will now be added to the list under the name:.
        /// </summary>
        internal static string NewKMName {
            get {
                return ResourceManager.GetString("NewKMName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar No CD recordable or rewritable disc device found..
        /// </summary>
        internal static string NoCDRFound {
            get {
                return ResourceManager.GetString("NoCDRFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar There are no &lt;%KM%&gt; songs here. .
        /// </summary>
        internal static string NoKMSongs {
            get {
                return ResourceManager.GetString("NoKMSongs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar There is no music here. .
        /// </summary>
        internal static string NoMusic {
            get {
                return ResourceManager.GetString("NoMusic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar There is no recordings here. .
        /// </summary>
        internal static string NoRecordings {
            get {
                return ResourceManager.GetString("NoRecordings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar There are no sound effects here. .
        /// </summary>
        internal static string NoSound {
            get {
                return ResourceManager.GetString("NoSound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar No sound card found. Fatal error..
        /// </summary>
        internal static string NoSoundCard {
            get {
                return ResourceManager.GetString("NoSoundCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar No recording device found..
        /// </summary>
        internal static string NoSoundInput {
            get {
                return ResourceManager.GetString("NoSoundInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar (of.
        /// </summary>
        internal static string Of {
            get {
                return ResourceManager.GetString("Of", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Rename.
        /// </summary>
        internal static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Replace.
        /// </summary>
        internal static string Replace {
            get {
                return ResourceManager.GetString("Replace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar The selected &lt;%KM%&gt; song will now be replaced. Are you sure? .
        /// </summary>
        internal static string ReplaceKMSong {
            get {
                return ResourceManager.GetString("ReplaceKMSong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Restart.
        /// </summary>
        internal static string Restart {
            get {
                return ResourceManager.GetString("Restart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Save.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar To make the new sound card active, press &quot;Save&quot;.
        ///You must also restart the application
        ///in order to make it visible. (Press &quot;Restart&quot;).
        ///.
        /// </summary>
        internal static string SaveSettings {
            get {
                return ResourceManager.GetString("SaveSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar You must have at least one song in the &lt;%KM%&gt; query list. .
        /// </summary>
        internal static string SongZero {
            get {
                return ResourceManager.GetString("SongZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Stop.
        /// </summary>
        internal static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Are you sure that you want to stop?.
        /// </summary>
        internal static string SureToStop {
            get {
                return ResourceManager.GetString("SureToStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Set another time.
        /// </summary>
        internal static string TimerFormOn {
            get {
                return ResourceManager.GetString("TimerFormOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Verification.
        /// </summary>
        internal static string Verification {
            get {
                return ResourceManager.GetString("Verification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Verification fail! The track {0} was &lt;{1}&gt; bytes long on your harddrive and &lt;{2}&gt; bytes recorded on your audio CD. You probably have a bad positioned writer on your computer! (Sugg.: place the writer in another place
        ///or use another media (CD-R/CD-RW/CDR-DL))..
        /// </summary>
        internal static string VerifyFail {
            get {
                return ResourceManager.GetString("VerifyFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Verification OK!
        ///CD was successfully burned..
        /// </summary>
        internal static string VerifyOK {
            get {
                return ResourceManager.GetString("VerifyOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Do you want to delete.
        /// </summary>
        internal static string WantToDelete {
            get {
                return ResourceManager.GetString("WantToDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Do you want to rename.
        /// </summary>
        internal static string WantToRename {
            get {
                return ResourceManager.GetString("WantToRename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Wrong path..
        /// </summary>
        internal static string WrongPath {
            get {
                return ResourceManager.GetString("WrongPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Wrong starting address must be between 0 and 91..
        /// </summary>
        internal static string WrongStartingAddress {
            get {
                return ResourceManager.GetString("WrongStartingAddress", resourceCulture);
            }
        }
    }
}
