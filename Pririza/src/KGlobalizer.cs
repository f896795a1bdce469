/*
 * Supplies every user-interface string of the program through static read-only properties, each
 * choosing between built-in English text and the loaded translation. While DesignTime is true,
 * which is its starting value, each getter returns its English literal and never touches
 * CurrentLanguage, so the strings can be read before any language object exists. Once DesignTime
 * is false, each getter reads the field of the same name on CurrentLanguage and falls back to the
 * English literal when that field is null or empty. SetLanguage swaps the translation and asks
 * every open form for a new layout pass. It does not change DesignTime, so translations appear
 * only after other code sets that flag to false, and CurrentLanguage must be non-null by then or
 * every getter throws NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Pririza
{
    /// <summary>
    /// EditorBrowsable(Never) only hides the class from editor member listings; it has no run-time
    /// effect, and being internal and static the class is still reachable from any code in the same
    /// assembly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class KGlobalizer
    {
        /// <summary>
        /// The active translation, null until assigned. Every getter dereferences it once
        /// DesignTime is false, so it must be set before that flag is cleared.
        /// </summary>
        public static Language CurrentLanguage;
        /// <summary>
        /// Copy of the active language's _LANG_CODE_, refreshed only by SetLanguage; it starts as
        /// an empty string, so reading it before the first SetLanguage gives "" rather than null.
        /// </summary>
        public static string CurLang = string.Empty;

        /// <summary>
        /// Gets or sets if Globalizer is in design mode.
        /// </summary>
        public static bool DesignTime = true;
        /// <summary>
        /// Evaluated once, when the class's static fields are first initialized;
        /// Application.StartupPath is the folder of the running executable, so an executable in
        /// C:\App gives C:\App\Languages. The field is public and can be reassigned afterwards.
        /// </summary>
        public static string LanguagesPath = Path.Combine(Application.StartupPath, "Languages");

        /// <summary>
        /// Gets or Sets the extension used for language file.
        /// </summary>
        public static string LangExtension = ".klf"; //KLF extension = Pririza Language File

        /// <summary>
        /// Sets the current language.
        /// </summary>
        public static void SetLanguage(Language language)
        {
            // Assigned before the layout loop so that any layout code reading these properties
            // already sees the new language. Passing null stores null here and then the next line
            // throws NullReferenceException, leaving CurLang at its previous value.
            CurrentLanguage = language;
            // An empty code in the language gives an empty CurLang; no check or normalization is
            // applied to the code.
            CurLang = language._LANG_CODE_;

            // Only forms open at this moment are visited; a form created later gets no layout call
            // from here.
            foreach (Form frm in Application.OpenForms)
            {
                // PerformLayout re-runs the form's layout logic and raises its Layout event; it
                // does not by itself reassign any control's Text, so only layout code that reads
                // these properties shows the new language at once.
                frm.PerformLayout();
            }
        }

        #region Localization

        /// <summary>
        /// Every localized property below follows this shape: a getter only, the English literal at
        /// design time, and otherwise the translation unless it is null or empty. With DesignTime
        /// false and ABOUT set to "Über", this returns "Über"; with ABOUT null or "", it returns
        /// "About".
        /// </summary>
        public static string ABOUT
        {
            get
            {
                // Checked on every read and never cached, so flipping DesignTime changes the very
                // next value returned; while it is true, CurrentLanguage may be null.
                if (DesignTime)
                    return "About";
                else
                    return CurrentLanguage.ABOUT == null || CurrentLanguage.ABOUT == string.Empty ? "About" : CurrentLanguage.ABOUT;
            }
        }

        /// <summary>
        /// Only null and the empty string trigger the fallback: a translation of " " (one space) is
        /// returned unchanged, giving a blank-looking caption rather than "Add". The == comparison
        /// is by value, so any zero-length string counts as empty.
        /// </summary>
        public static string ADD
        {
            get
            {
                if (DesignTime)
                    return "Add";
                else
                    return CurrentLanguage.ADD == null || CurrentLanguage.ADD == string.Empty ? "Add" : CurrentLanguage.ADD;
            }
        }

        /// <summary>
        /// The English literal appears twice, once per branch, so changing the default text of this
        /// or any other property means editing both copies.
        /// </summary>
        public static string ADD_LANGUAGE
        {
            get
            {
                if (DesignTime)
                    return "Add Language";
                else
                    return CurrentLanguage.ADD_LANGUAGE == null || CurrentLanguage.ADD_LANGUAGE == string.Empty ? "Add Language" : CurrentLanguage.ADD_LANGUAGE;
            }
        }

        /// <summary>
        /// A Language whose ADD_REFERENCES field was never assigned leaves it null, so "Add
        /// References" is returned instead.
        /// </summary>
        public static string ADD_REFERENCES
        {
            get
            {
                if (DesignTime)
                    return "Add References";
                else
                    return CurrentLanguage.ADD_REFERENCES == null || CurrentLanguage.ADD_REFERENCES == string.Empty ? "Add References" : CurrentLanguage.ADD_REFERENCES;
            }
        }

        /// <summary>
        /// With DesignTime false and ADD_VARIABLE set to "Ajouter une variable", that French text
        /// is returned exactly as stored.
        /// </summary>
        public static string ADD_VARIABLE
        {
            get
            {
                if (DesignTime)
                    return "Add Variable";
                else
                    return CurrentLanguage.ADD_VARIABLE == null || CurrentLanguage.ADD_VARIABLE == string.Empty ? "Add Variable" : CurrentLanguage.ADD_VARIABLE;
            }
        }

        /// <summary>
        /// Translations are returned verbatim; no trimming, case change or length limit is applied
        /// here.
        /// </summary>
        public static string ALIGNMENT
        {
            get
            {
                if (DesignTime)
                    return "Alignment";
                else
                    return CurrentLanguage.ALIGNMENT == null || CurrentLanguage.ALIGNMENT == string.Empty ? "Alignment" : CurrentLanguage.ALIGNMENT;
            }
        }

        /// <summary>
        /// Returns "Auto Backup" until DesignTime is cleared and the current language has a
        /// non-empty AUTO_BACKUP field.
        /// </summary>
        public static string AUTO_BACKUP
        {
            get
            {
                if (DesignTime)
                    return "Auto Backup";
                else
                    return CurrentLanguage.AUTO_BACKUP == null || CurrentLanguage.AUTO_BACKUP == string.Empty ? "Auto Backup" : CurrentLanguage.AUTO_BACKUP;
            }
        }

        /// <summary>
        /// Separate from ENABLE_AUTO_UPDATE and AUTO_UPDATE_INFO; each key has its own field and
        /// its own fallback, so translating one leaves the others untouched.
        /// </summary>
        public static string AUTO_UPDATE
        {
            get
            {
                if (DesignTime)
                    return "Auto Update";
                else
                    return CurrentLanguage.AUTO_UPDATE == null || CurrentLanguage.AUTO_UPDATE == string.Empty ? "Auto Update" : CurrentLanguage.AUTO_UPDATE;
            }
        }

        /// <summary>
        /// The English default is a short label, but a translation may be any length; nothing here
        /// shortens it.
        /// </summary>
        public static string AUTO_UPDATE_INFO
        {
            get
            {
                if (DesignTime)
                    return "Auto Update Info";
                else
                    return CurrentLanguage.AUTO_UPDATE_INFO == null || CurrentLanguage.AUTO_UPDATE_INFO == string.Empty ? "Auto Update Info" : CurrentLanguage.AUTO_UPDATE_INFO;
            }
        }

        /// <summary>
        /// Reads CurrentLanguage.AUTO_VERSIONING only when DesignTime is false; at design time the
        /// literal is returned without any language lookup.
        /// </summary>
        public static string AUTO_VERSIONING
        {
            get
            {
                if (DesignTime)
                    return "Auto Versioning";
                else
                    return CurrentLanguage.AUTO_VERSIONING == null || CurrentLanguage.AUTO_VERSIONING == string.Empty ? "Auto Versioning" : CurrentLanguage.AUTO_VERSIONING;
            }
        }

        /// <summary>
        /// Two-word default "Automatic Selection"; the same literal serves both the design-time
        /// branch and the empty-translation fallback.
        /// </summary>
        public static string AUTOMATIC_SELECTION
        {
            get
            {
                if (DesignTime)
                    return "Automatic Selection";
                else
                    return CurrentLanguage.AUTOMATIC_SELECTION == null || CurrentLanguage.AUTOMATIC_SELECTION == string.Empty ? "Automatic Selection" : CurrentLanguage.AUTOMATIC_SELECTION;
            }
        }

        /// <summary>
        /// Single-word default; BACKUP, AUTO_BACKUP and BACKUP_EVERY are three independent keys.
        /// </summary>
        public static string BACKUP
        {
            get
            {
                if (DesignTime)
                    return "Backup";
                else
                    return CurrentLanguage.BACKUP == null || CurrentLanguage.BACKUP == string.Empty ? "Backup" : CurrentLanguage.BACKUP;
            }
        }

        /// <summary>
        /// The default "Backup every" has no trailing space or punctuation, so any text joined
        /// after it needs its own separator.
        /// </summary>
        public static string BACKUP_EVERY
        {
            get
            {
                if (DesignTime)
                    return "Backup every";
                else
                    return CurrentLanguage.BACKUP_EVERY == null || CurrentLanguage.BACKUP_EVERY == string.Empty ? "Backup every" : CurrentLanguage.BACKUP_EVERY;
            }
        }

        /// <summary>
        /// One of six plural labels (LEFTS, CENTERS, RIGHTS, TOPS, MIDDLES, BOTTOMS), each with its
        /// own field and default.
        /// </summary>
        public static string BOTTOMS
        {
            get
            {
                if (DesignTime)
                    return "Bottoms";
                else
                    return CurrentLanguage.BOTTOMS == null || CurrentLanguage.BOTTOMS == string.Empty ? "Bottoms" : CurrentLanguage.BOTTOMS;
            }
        }

        /// <summary>
        /// The &amp; before B marks B as the access key when this text is used as a WinForms menu
        /// or button caption; the &amp; itself is not displayed.
        /// </summary>
        public static string BRING_NODE_TO_VIEW
        {
            get
            {
                if (DesignTime)
                    return "&Bring Node To View";
                else
                    return CurrentLanguage.BRING_NODE_TO_VIEW == null || CurrentLanguage.BRING_NODE_TO_VIEW == string.Empty ? "&Bring Node To View" : CurrentLanguage.BRING_NODE_TO_VIEW;
            }
        }

        /// <summary>
        /// The &amp; before Front makes F the access key; a translation chooses its own &amp;
        /// placement, and one without any &amp; shows no access key.
        /// </summary>
        public static string BRING_TO_FRONT
        {
            get
            {
                if (DesignTime)
                    return "Bring To &Front";
                else
                    return CurrentLanguage.BRING_TO_FRONT == null || CurrentLanguage.BRING_TO_FRONT == string.Empty ? "Bring To &Front" : CurrentLanguage.BRING_TO_FRONT;
            }
        }

        /// <summary>
        /// Plain "Browse" with no &amp; marker, so this caption carries no access key unless a
        /// translation adds one.
        /// </summary>
        public static string BROWSE
        {
            get
            {
                if (DesignTime)
                    return "Browse";
                else
                    return CurrentLanguage.BROWSE == null || CurrentLanguage.BROWSE == string.Empty ? "Browse" : CurrentLanguage.BROWSE;
            }
        }

        /// <summary>
        /// Like every getter here it cannot throw while DesignTime is true, even when
        /// CurrentLanguage is still null.
        /// </summary>
        public static string BUILD
        {
            get
            {
                if (DesignTime)
                    return "Build";
                else
                    return CurrentLanguage.BUILD == null || CurrentLanguage.BUILD == string.Empty ? "Build" : CurrentLanguage.BUILD;
            }
        }

        /// <summary>
        /// A Language whose CANCEL field is "" still shows the English "Cancel", because empty
        /// counts the same as missing.
        /// </summary>
        public static string CANCEL
        {
            get
            {
                if (DesignTime)
                    return "Cancel";
                else
                    return CurrentLanguage.CANCEL == null || CurrentLanguage.CANCEL == string.Empty ? "Cancel" : CurrentLanguage.CANCEL;
            }
        }

        /// <summary>
        /// The key is CANT_CONVERT while the English text reads "Cannot convert"; the translation
        /// is looked up by the key name, never by the text.
        /// </summary>
        public static string CANT_CONVERT
        {
            get
            {
                if (DesignTime)
                    return "Cannot convert";
                else
                    return CurrentLanguage.CANT_CONVERT == null || CurrentLanguage.CANT_CONVERT == string.Empty ? "Cannot convert" : CurrentLanguage.CANT_CONVERT;
            }
        }

        /// <summary>
        /// "&amp;Center View" puts the access key on C; the English fallback keeps that marker.
        /// </summary>
        public static string CENTER_VIEW
        {
            get
            {
                if (DesignTime)
                    return "&Center View";
                else
                    return CurrentLanguage.CENTER_VIEW == null || CurrentLanguage.CENTER_VIEW == string.Empty ? "&Center View" : CurrentLanguage.CENTER_VIEW;
            }
        }

        /// <summary>
        /// Plural label "Centers" without an access key.
        /// </summary>
        public static string CENTERS
        {
            get
            {
                if (DesignTime)
                    return "Centers";
                else
                    return CurrentLanguage.CENTERS == null || CurrentLanguage.CENTERS == string.Empty ? "Centers" : CurrentLanguage.CENTERS;
            }
        }

        /// <summary>
        /// "Checking for updates" has no trailing ellipsis, unlike CHECKING_PROJECT; callers get
        /// the text exactly as stored.
        /// </summary>
        public static string CHECKING_FOR_UPDATES
        {
            get
            {
                if (DesignTime)
                    return "Checking for updates";
                else
                    return CurrentLanguage.CHECKING_FOR_UPDATES == null || CurrentLanguage.CHECKING_FOR_UPDATES == string.Empty ? "Checking for updates" : CurrentLanguage.CHECKING_FOR_UPDATES;
            }
        }

        /// <summary>
        /// Ends in "...", the same three-dot ending used by LOADING, SAVING and the other -ING
        /// status texts in this class.
        /// </summary>
        public static string CHECKING_PROJECT
        {
            get
            {
                if (DesignTime)
                    return "Checking Project...";
                else
                    return CurrentLanguage.CHECKING_PROJECT == null || CurrentLanguage.CHECKING_PROJECT == string.Empty ? "Checking Project..." : CurrentLanguage.CHECKING_PROJECT;
            }
        }

        /// <summary>
        /// Plain "Clear"; MENU_CLEAR_RECENT is a separate key whose default carries an access key.
        /// </summary>
        public static string CLEAR
        {
            get
            {
                if (DesignTime)
                    return "Clear";
                else
                    return CurrentLanguage.CLEAR == null || CurrentLanguage.CLEAR == string.Empty ? "Clear" : CurrentLanguage.CLEAR;
            }
        }

        /// <summary>
        /// Returns "Close" unless the current language provides a non-empty CLOSE value.
        /// </summary>
        public static string CLOSE
        {
            get
            {
                if (DesignTime)
                    return "Close";
                else
                    return CurrentLanguage.CLOSE == null || CurrentLanguage.CLOSE == string.Empty ? "Close" : CurrentLanguage.CLOSE;
            }
        }

        /// <summary>
        /// Independent of CLOSE and CLOSE_ALL_BUT_THIS; translating "Close" does not change this
        /// text.
        /// </summary>
        public static string CLOSE_ALL
        {
            get
            {
                if (DesignTime)
                    return "Close All";
                else
                    return CurrentLanguage.CLOSE_ALL == null || CurrentLanguage.CLOSE_ALL == string.Empty ? "Close All" : CurrentLanguage.CLOSE_ALL;
            }
        }

        /// <summary>
        /// The English default writes BUT in capitals; a translation is shown exactly as written,
        /// capitals included.
        /// </summary>
        public static string CLOSE_ALL_BUT_THIS
        {
            get
            {
                if (DesignTime)
                    return "Close All BUT This";
                else
                    return CurrentLanguage.CLOSE_ALL_BUT_THIS == null || CurrentLanguage.CLOSE_ALL_BUT_THIS == string.Empty ? "Close All BUT This" : CurrentLanguage.CLOSE_ALL_BUT_THIS;
            }
        }

        /// <summary>
        /// Default "Close Container"; OPEN_CONTAINER and CREATE_CONTAINER are separate keys with
        /// their own defaults.
        /// </summary>
        public static string CLOSE_CONTAINER
        {
            get
            {
                if (DesignTime)
                    return "Close Container";
                else
                    return CurrentLanguage.CLOSE_CONTAINER == null || CurrentLanguage.CLOSE_CONTAINER == string.Empty ? "Close Container" : CurrentLanguage.CLOSE_CONTAINER;
            }
        }

        /// <summary>
        /// Reads CLOSE_GLOBALIZER; its companion prompt text comes from CLOSE_GLOBALIZER_WARNING.
        /// </summary>
        public static string CLOSE_GLOBALIZER
        {
            get
            {
                if (DesignTime)
                    return "Close Globalizer";
                else
                    return CurrentLanguage.CLOSE_GLOBALIZER == null || CurrentLanguage.CLOSE_GLOBALIZER == string.Empty ? "Close Globalizer" : CurrentLanguage.CLOSE_GLOBALIZER;
            }
        }

        /// <summary>
        /// A full two-sentence question rather than a label; the fallback guarantees the text is
        /// never empty, even when the translation is blank.
        /// </summary>
        public static string CLOSE_GLOBALIZER_WARNING
        {
            get
            {
                if (DesignTime)
                    return "Do you want to save Globalizer data before closing it? Any unsaved data will be lost.";
                else
                    return CurrentLanguage.CLOSE_GLOBALIZER_WARNING == null || CurrentLanguage.CLOSE_GLOBALIZER_WARNING == string.Empty ? "Do you want to save Globalizer data before closing it? Any unsaved data will be lost." : CurrentLanguage.CLOSE_GLOBALIZER_WARNING;
            }
        }

        /// <summary>
        /// No access key; MENU_CLOSE_PROJECT is the separate key whose default "Close &amp;Project"
        /// carries one on P.
        /// </summary>
        public static string CLOSE_PROJECT
        {
            get
            {
                if (DesignTime)
                    return "Close Project";
                else
                    return CurrentLanguage.CLOSE_PROJECT == null || CurrentLanguage.CLOSE_PROJECT == string.Empty ? "Close Project" : CurrentLanguage.CLOSE_PROJECT;
            }
        }

        /// <summary>
        /// Two-sentence prompt; as with every property here, the default is written twice, so a
        /// wording change must update both literals.
        /// </summary>
        public static string CLOSE_PROJECT_WARNING
        {
            get
            {
                if (DesignTime)
                    return "Do you want to save your project before closing it? Any unsaved data will be lost.";
                else
                    return CurrentLanguage.CLOSE_PROJECT_WARNING == null || CurrentLanguage.CLOSE_PROJECT_WARNING == string.Empty ? "Do you want to save your project before closing it? Any unsaved data will be lost." : CurrentLanguage.CLOSE_PROJECT_WARNING;
            }
        }

        /// <summary>
        /// Default "Code Editor"; at design time this is the only value ever returned.
        /// </summary>
        public static string CODE_EDITOR
        {
            get
            {
                if (DesignTime)
                    return "Code Editor";
                else
                    return CurrentLanguage.CODE_EDITOR == null || CurrentLanguage.CODE_EDITOR == string.Empty ? "Code Editor" : CurrentLanguage.CODE_EDITOR;
            }
        }

        /// <summary>
        /// Singular "Comment"; COMMENTS and UNCOMMENT have their own fields and defaults.
        /// </summary>
        public static string COMMENT
        {
            get
            {
                if (DesignTime)
                    return "Comment";
                else
                    return CurrentLanguage.COMMENT == null || CurrentLanguage.COMMENT == string.Empty ? "Comment" : CurrentLanguage.COMMENT;
            }
        }

        /// <summary>
        /// Lower-case second word in "Comment color", matching COMMENT_FONT_SIZE and
        /// COMMENT_POSITION.
        /// </summary>
        public static string COMMENT_COLOR
        {
            get
            {
                if (DesignTime)
                    return "Comment color";
                else
                    return CurrentLanguage.COMMENT_COLOR == null || CurrentLanguage.COMMENT_COLOR == string.Empty ? "Comment color" : CurrentLanguage.COMMENT_COLOR;
            }
        }

        /// <summary>
        /// Three-word default "Comment font size", returned whenever the translation is null or
        /// empty.
        /// </summary>
        public static string COMMENT_FONT_SIZE
        {
            get
            {
                if (DesignTime)
                    return "Comment font size";
                else
                    return CurrentLanguage.COMMENT_FONT_SIZE == null || CurrentLanguage.COMMENT_FONT_SIZE == string.Empty ? "Comment font size" : CurrentLanguage.COMMENT_FONT_SIZE;
            }
        }

        /// <summary>
        /// With COMMENT_POSITION set to "Position du commentaire" and DesignTime false, that text
        /// is returned.
        /// </summary>
        public static string COMMENT_POSITION
        {
            get
            {
                if (DesignTime)
                    return "Comment position";
                else
                    return CurrentLanguage.COMMENT_POSITION == null || CurrentLanguage.COMMENT_POSITION == string.Empty ? "Comment position" : CurrentLanguage.COMMENT_POSITION;
            }
        }

        /// <summary>
        /// Plural counterpart of COMMENT, looked up through its own COMMENTS field.
        /// </summary>
        public static string COMMENTS
        {
            get
            {
                if (DesignTime)
                    return "Comments";
                else
                    return CurrentLanguage.COMMENTS == null || CurrentLanguage.COMMENTS == string.Empty ? "Comments" : CurrentLanguage.COMMENTS;
            }
        }

        /// <summary>
        /// Single-word default "Company".
        /// </summary>
        public static string COMPANY
        {
            get
            {
                if (DesignTime)
                    return "Company";
                else
                    return CurrentLanguage.COMPANY == null || CurrentLanguage.COMPANY == string.Empty ? "Company" : CurrentLanguage.COMPANY;
            }
        }

        /// <summary>
        /// The key is spelled COMPILEING_PROJECT and the language field must carry that exact name
        /// for the lookup to compile; the English text is "Compiling project...".
        /// </summary>
        public static string COMPILEING_PROJECT
        {
            get
            {
                if (DesignTime)
                    return "Compiling project...";
                else
                    return CurrentLanguage.COMPILEING_PROJECT == null || CurrentLanguage.COMPILEING_PROJECT == string.Empty ? "Compiling project..." : CurrentLanguage.COMPILEING_PROJECT;
            }
        }

        /// <summary>
        /// Default "Compiler Errors"; ERRORS and MENU_ERRORS are unrelated keys.
        /// </summary>
        public static string COMPILER_ERRORS
        {
            get
            {
                if (DesignTime)
                    return "Compiler Errors";
                else
                    return CurrentLanguage.COMPILER_ERRORS == null || CurrentLanguage.COMPILER_ERRORS == string.Empty ? "Compiler Errors" : CurrentLanguage.COMPILER_ERRORS;
            }
        }

        /// <summary>
        /// A full error sentence; when untranslated the whole English sentence is returned, never a
        /// partial text.
        /// </summary>
        public static string CONTAINER_PASTE_ERR
        {
            get
            {
                if (DesignTime)
                    return "Clipboard contains Containers, cannot paste in the current container.";
                else
                    return CurrentLanguage.CONTAINER_PASTE_ERR == null || CurrentLanguage.CONTAINER_PASTE_ERR == string.Empty ? "Clipboard contains Containers, cannot paste in the current container." : CurrentLanguage.CONTAINER_PASTE_ERR;
            }
        }

        /// <summary>
        /// "&amp;Copy" gives the access key C; a translation without an &amp; loses it.
        /// </summary>
        public static string COPY
        {
            get
            {
                if (DesignTime)
                    return "&Copy";
                else
                    return CurrentLanguage.COPY == null || CurrentLanguage.COPY == string.Empty ? "&Copy" : CurrentLanguage.COPY;
            }
        }

        /// <summary>
        /// No access key, unlike COPY, even though both begin with the same word.
        /// </summary>
        public static string COPY_NAME
        {
            get
            {
                if (DesignTime)
                    return "Copy name";
                else
                    return CurrentLanguage.COPY_NAME == null || CurrentLanguage.COPY_NAME == string.Empty ? "Copy name" : CurrentLanguage.COPY_NAME;
            }
        }

        public static string COPYRIGHT
        {
            get
            {
                if (DesignTime)
                    return "Copyright";
                else
                    return CurrentLanguage.COPYRIGHT == null || CurrentLanguage.COPYRIGHT == string.Empty ? "Copyright" : CurrentLanguage.COPYRIGHT;
            }
        }

        /// <summary>
        /// Default "Create Container".
        /// </summary>
        public static string CREATE_CONTAINER
        {
            get
            {
                if (DesignTime)
                    return "Create Container";
                else
                    return CurrentLanguage.CREATE_CONTAINER == null || CurrentLanguage.CREATE_CONTAINER == string.Empty ? "Create Container" : CurrentLanguage.CREATE_CONTAINER;
            }
        }

        /// <summary>
        /// The &amp; before Reference makes R the access key in the English caption.
        /// </summary>
        public static string CREATE_CONTROL_REFERENCE
        {
            get
            {
                if (DesignTime)
                    return "Create Control &Reference";
                else
                    return CurrentLanguage.CREATE_CONTROL_REFERENCE == null || CurrentLanguage.CREATE_CONTROL_REFERENCE == string.Empty ? "Create Control &Reference" : CurrentLanguage.CREATE_CONTROL_REFERENCE;
            }
        }

        /// <summary>
        /// Single-word default "Credits".
        /// </summary>
        public static string CREDITS
        {
            get
            {
                if (DesignTime)
                    return "Credits";
                else
                    return CurrentLanguage.CREDITS == null || CurrentLanguage.CREDITS == string.Empty ? "Credits" : CurrentLanguage.CREDITS;
            }
        }

        /// <summary>
        /// "Cu&amp;t" puts the access key on t, so it does not share C with "&amp;Copy".
        /// </summary>
        public static string CUT
        {
            get
            {
                if (DesignTime)
                    return "Cu&t";
                else
                    return CurrentLanguage.CUT == null || CurrentLanguage.CUT == string.Empty ? "Cu&t" : CurrentLanguage.CUT;
            }
        }

        /// <summary>
        /// Default "Default Language"; the word "Default" here is part of the text, not a sign of
        /// fallback behaviour.
        /// </summary>
        public static string DEFAULT_LANGUAGE
        {
            get
            {
                if (DesignTime)
                    return "Default Language";
                else
                    return CurrentLanguage.DEFAULT_LANGUAGE == null || CurrentLanguage.DEFAULT_LANGUAGE == string.Empty ? "Default Language" : CurrentLanguage.DEFAULT_LANGUAGE;
            }
        }

        /// <summary>
        /// Default "Default References", separate from REFERENCES, ADD_REFERENCES and
        /// REMOVE_REFERENCES.
        /// </summary>
        public static string DEFAULT_REFERENCES
        {
            get
            {
                if (DesignTime)
                    return "Default References";
                else
                    return CurrentLanguage.DEFAULT_REFERENCES == null || CurrentLanguage.DEFAULT_REFERENCES == string.Empty ? "Default References" : CurrentLanguage.DEFAULT_REFERENCES;
            }
        }

        /// <summary>
        /// Returns "Delete" when untranslated.
        /// </summary>
        public static string DELETE
        {
            get
            {
                if (DesignTime)
                    return "Delete";
                else
                    return CurrentLanguage.DELETE == null || CurrentLanguage.DELETE == string.Empty ? "Delete" : CurrentLanguage.DELETE;
            }
        }

        /// <summary>
        /// The + in "Delete Form + Graph" is a literal character; only &amp; has special meaning in
        /// WinForms captions.
        /// </summary>
        public static string DELETE_FORM
        {
            get
            {
                if (DesignTime)
                    return "Delete Form + Graph";
                else
                    return CurrentLanguage.DELETE_FORM == null || CurrentLanguage.DELETE_FORM == string.Empty ? "Delete Form + Graph" : CurrentLanguage.DELETE_FORM;
            }
        }

        /// <summary>
        /// A confirmation question ending in "?"; empty translations fall back to this full English
        /// sentence.
        /// </summary>
        public static string DELETE_FORM_WARNING
        {
            get
            {
                if (DesignTime)
                    return "This operation cannot be undone, are you sure you want to continue?";
                else
                    return CurrentLanguage.DELETE_FORM_WARNING == null || CurrentLanguage.DELETE_FORM_WARNING == string.Empty ? "This operation cannot be undone, are you sure you want to continue?" : CurrentLanguage.DELETE_FORM_WARNING;
            }
        }

        /// <summary>
        /// Default "Description".
        /// </summary>
        public static string DESCRIPTION
        {
            get
            {
                if (DesignTime)
                    return "Description";
                else
                    return CurrentLanguage.DESCRIPTION == null || CurrentLanguage.DESCRIPTION == string.Empty ? "Description" : CurrentLanguage.DESCRIPTION;
            }
        }

        /// <summary>
        /// Default "Designer"; unrelated to the DesignTime flag despite the similar name.
        /// </summary>
        public static string DESIGNER
        {
            get
            {
                if (DesignTime)
                    return "Designer";
                else
                    return CurrentLanguage.DESIGNER == null || CurrentLanguage.DESIGNER == string.Empty ? "Designer" : CurrentLanguage.DESIGNER;
            }
        }

        /// <summary>
        /// Default "Directory"; PROJECT_DIRECTORY is a separate key.
        /// </summary>
        public static string DIRECTORY
        {
            get
            {
                if (DesignTime)
                    return "Directory";
                else
                    return CurrentLanguage.DIRECTORY == null || CurrentLanguage.DIRECTORY == string.Empty ? "Directory" : CurrentLanguage.DIRECTORY;
            }
        }

        /// <summary>
        /// "Downloading" carries no ellipsis, so its rendering differs from LOADING's "Loading...".
        /// </summary>
        public static string DOWNLOADING
        {
            get
            {
                if (DesignTime)
                    return "Downloading";
                else
                    return CurrentLanguage.DOWNLOADING == null || CurrentLanguage.DOWNLOADING == string.Empty ? "Downloading" : CurrentLanguage.DOWNLOADING;
            }
        }

        /// <summary>
        /// Default "Duplicate".
        /// </summary>
        public static string DUPLICATE
        {
            get
            {
                if (DesignTime)
                    return "Duplicate";
                else
                    return CurrentLanguage.DUPLICATE == null || CurrentLanguage.DUPLICATE == string.Empty ? "Duplicate" : CurrentLanguage.DUPLICATE;
            }
        }

        /// <summary>
        /// "&amp;Edit" gives the access key E.
        /// </summary>
        public static string EDIT
        {
            get
            {
                if (DesignTime)
                    return "&Edit";
                else
                    return CurrentLanguage.EDIT == null || CurrentLanguage.EDIT == string.Empty ? "&Edit" : CurrentLanguage.EDIT;
            }
        }

        /// <summary>
        /// Default "Edit All" with no access key, unlike EDIT.
        /// </summary>
        public static string EDIT_ALL
        {
            get
            {
                if (DesignTime)
                    return "Edit All";
                else
                    return CurrentLanguage.EDIT_ALL == null || CurrentLanguage.EDIT_ALL == string.Empty ? "Edit All" : CurrentLanguage.EDIT_ALL;
            }
        }

        /// <summary>
        /// "&amp;Embedded Resources" also uses E as its access key.
        /// </summary>
        public static string EMBEDDED_RESOURCES
        {
            get
            {
                if (DesignTime)
                    return "&Embedded Resources";
                else
                    return CurrentLanguage.EMBEDDED_RESOURCES == null || CurrentLanguage.EMBEDDED_RESOURCES == string.Empty ? "&Embedded Resources" : CurrentLanguage.EMBEDDED_RESOURCES;
            }
        }

        /// <summary>
        /// Default "Enable Auto Backup"; AUTO_BACKUP is a different key.
        /// </summary>
        public static string ENABLE_AUTO_BACKUP
        {
            get
            {
                if (DesignTime)
                    return "Enable Auto Backup";
                else
                    return CurrentLanguage.ENABLE_AUTO_BACKUP == null || CurrentLanguage.ENABLE_AUTO_BACKUP == string.Empty ? "Enable Auto Backup" : CurrentLanguage.ENABLE_AUTO_BACKUP;
            }
        }

        /// <summary>
        /// Default "Enable Auto Update".
        /// </summary>
        public static string ENABLE_AUTO_UPDATE
        {
            get
            {
                if (DesignTime)
                    return "Enable Auto Update";
                else
                    return CurrentLanguage.ENABLE_AUTO_UPDATE == null || CurrentLanguage.ENABLE_AUTO_UPDATE == string.Empty ? "Enable Auto Update" : CurrentLanguage.ENABLE_AUTO_UPDATE;
            }
        }

        /// <summary>
        /// Default "Enable Globalizer".
        /// </summary>
        public static string ENABLE_GLOBALIZER
        {
            get
            {
                if (DesignTime)
                    return "Enable Globalizer";
                else
                    return CurrentLanguage.ENABLE_GLOBALIZER == null || CurrentLanguage.ENABLE_GLOBALIZER == string.Empty ? "Enable Globalizer" : CurrentLanguage.ENABLE_GLOBALIZER;
            }
        }

        /// <summary>
        /// Default "Enable Visual Styles"; VISUAL_STYLES is separate.
        /// </summary>
        public static string ENABLE_VISUAL_STYLES
        {
            get
            {
                if (DesignTime)
                    return "Enable Visual Styles";
                else
                    return CurrentLanguage.ENABLE_VISUAL_STYLES == null || CurrentLanguage.ENABLE_VISUAL_STYLES == string.Empty ? "Enable Visual Styles" : CurrentLanguage.ENABLE_VISUAL_STYLES;
            }
        }

        /// <summary>
        /// The English text is "Equal Horizontal Spacing"; language fields must use the key name
        /// EQUAL_HSPACING.
        /// </summary>
        public static string EQUAL_HSPACING
        {
            get
            {
                if (DesignTime)
                    return "Equal Horizontal Spacing";
                else
                    return CurrentLanguage.EQUAL_HSPACING == null || CurrentLanguage.EQUAL_HSPACING == string.Empty ? "Equal Horizontal Spacing" : CurrentLanguage.EQUAL_HSPACING;
            }
        }

        /// <summary>
        /// The English text is "Equal Vertical Spacing"; the field looked up is EQUAL_VSPACING.
        /// </summary>
        public static string EQUAL_VSPACING
        {
            get
            {
                if (DesignTime)
                    return "Equal Vertical Spacing";
                else
                    return CurrentLanguage.EQUAL_VSPACING == null || CurrentLanguage.EQUAL_VSPACING == string.Empty ? "Equal Vertical Spacing" : CurrentLanguage.EQUAL_VSPACING;
            }
        }

        /// <summary>
        /// Single-word default "Error", distinct from the plural ERRORS.
        /// </summary>
        public static string ERROR
        {
            get
            {
                if (DesignTime)
                    return "Error";
                else
                    return CurrentLanguage.ERROR == null || CurrentLanguage.ERROR == string.Empty ? "Error" : CurrentLanguage.ERROR;
            }
        }

        /// <summary>
        /// A full sentence with instructions; the fallback returns it whole.
        /// </summary>
        public static string ERROR_APP_OPEN
        {
            get
            {
                if (DesignTime)
                    return "Error, Application is already open, please close the application and try again.";
                else
                    return CurrentLanguage.ERROR_APP_OPEN == null || CurrentLanguage.ERROR_APP_OPEN == string.Empty ? "Error, Application is already open, please close the application and try again." : CurrentLanguage.ERROR_APP_OPEN;
            }
        }

        /// <summary>
        /// Ends with a colon and no space, so text appended after it needs its own leading space.
        /// </summary>
        public static string ERROR_MSG
        {
            get
            {
                if (DesignTime)
                    return "Error Message:";
                else
                    return CurrentLanguage.ERROR_MSG == null || CurrentLanguage.ERROR_MSG == string.Empty ? "Error Message:" : CurrentLanguage.ERROR_MSG;
            }
        }

        /// <summary>
        /// Default sentence "Splash Screen and Startup Form cannot be the same."
        /// </summary>
        public static string ERROR_SPLASH_STARTUP_SAME
        {
            get
            {
                if (DesignTime)
                    return "Splash Screen and Startup Form cannot be the same.";
                else
                    return CurrentLanguage.ERROR_SPLASH_STARTUP_SAME == null || CurrentLanguage.ERROR_SPLASH_STARTUP_SAME == string.Empty ? "Splash Screen and Startup Form cannot be the same." : CurrentLanguage.ERROR_SPLASH_STARTUP_SAME;
            }
        }

        /// <summary>
        /// Default "Version cannot contain letters"; the getter only returns text and performs no
        /// check.
        /// </summary>
        public static string ERROR_VERSION_CONTAINS_LETTERS
        {
            get
            {
                if (DesignTime)
                    return "Version cannot contain letters";
                else
                    return CurrentLanguage.ERROR_VERSION_CONTAINS_LETTERS == null || CurrentLanguage.ERROR_VERSION_CONTAINS_LETTERS == string.Empty ? "Version cannot contain letters" : CurrentLanguage.ERROR_VERSION_CONTAINS_LETTERS;
            }
        }

        /// <summary>
        /// The limits named in this sentence are only words here; the getter checks nothing and
        /// returns the sentence as stored.
        /// </summary>
        public static string ERROR_VERSION_TOO_LONG
        {
            get
            {
                if (DesignTime)
                    return "Each part of Version must be less than 6 digits and between 0 and 65534.";
                else
                    return CurrentLanguage.ERROR_VERSION_TOO_LONG == null || CurrentLanguage.ERROR_VERSION_TOO_LONG == string.Empty ? "Each part of Version must be less than 6 digits and between 0 and 65534." : CurrentLanguage.ERROR_VERSION_TOO_LONG;
            }
        }

        /// <summary>
        /// Plain "Errors"; MENU_ERRORS holds the captioned "&amp;Errors".
        /// </summary>
        public static string ERRORS
        {
            get
            {
                if (DesignTime)
                    return "Errors";
                else
                    return CurrentLanguage.ERRORS == null || CurrentLanguage.ERRORS == string.Empty ? "Errors" : CurrentLanguage.ERRORS;
            }
        }

        /// <summary>
        /// "&amp;Events" gives the access key E.
        /// </summary>
        public static string EVENTS
        {
            get
            {
                if (DesignTime)
                    return "&Events";
                else
                    return CurrentLanguage.EVENTS == null || CurrentLanguage.EVENTS == string.Empty ? "&Events" : CurrentLanguage.EVENTS;
            }
        }

        /// <summary>
        /// "E&amp;xit" puts the access key on x rather than the first letter.
        /// </summary>
        public static string EXIT
        {
            get
            {
                if (DesignTime)
                    return "E&xit";
                else
                    return CurrentLanguage.EXIT == null || CurrentLanguage.EXIT == string.Empty ? "E&xit" : CurrentLanguage.EXIT;
            }
        }

        /// <summary>
        /// Default "Extend Node with text".
        /// </summary>
        public static string EXTEND_NODE_WITH_TEXT
        {
            get
            {
                if (DesignTime)
                    return "Extend Node with text";
                else
                    return CurrentLanguage.EXTEND_NODE_WITH_TEXT == null || CurrentLanguage.EXTEND_NODE_WITH_TEXT == string.Empty ? "Extend Node with text" : CurrentLanguage.EXTEND_NODE_WITH_TEXT;
            }
        }

        /// <summary>
        /// Default "Failed to load extension", with no trailing punctuation.
        /// </summary>
        public static string EXTENSION_LOAD_FAIL
        {
            get
            {
                if (DesignTime)
                    return "Failed to load extension";
                else
                    return CurrentLanguage.EXTENSION_LOAD_FAIL == null || CurrentLanguage.EXTENSION_LOAD_FAIL == string.Empty ? "Failed to load extension" : CurrentLanguage.EXTENSION_LOAD_FAIL;
            }
        }

        /// <summary>
        /// Default "Extensions"; LOADING_EXTENSIONS and EXTENSION_LOAD_FAIL are separate keys.
        /// </summary>
        public static string EXTENSIONS
        {
            get
            {
                if (DesignTime)
                    return "Extensions";
                else
                    return CurrentLanguage.EXTENSIONS == null || CurrentLanguage.EXTENSIONS == string.Empty ? "Extensions" : CurrentLanguage.EXTENSIONS;
            }
        }

        /// <summary>
        /// A long multi-clause sentence; a translation replaces the entire sentence, and an empty
        /// one restores the English text.
        /// </summary>
        public static string FATAL_ERROR
        {
            get
            {
                if (DesignTime)
                    return "Fatal error, Pririza will now close. If you keep seeing this please report it on Pririza website (www.ide-site.example).";
                else
                    return CurrentLanguage.FATAL_ERROR == null || CurrentLanguage.FATAL_ERROR == string.Empty ? "Fatal error, Pririza will now close. If you keep seeing this please report it on Pririza website (www.ide-site.example)." : CurrentLanguage.FATAL_ERROR;
            }
        }

        /// <summary>
        /// "&amp;Feedback" gives the access key F.
        /// </summary>
        public static string FEEDBACK
        {
            get
            {
                if (DesignTime)
                    return "&Feedback";
                else
                    return CurrentLanguage.FEEDBACK == null || CurrentLanguage.FEEDBACK == string.Empty ? "&Feedback" : CurrentLanguage.FEEDBACK;
            }
        }

        /// <summary>
        /// "&amp;File" gives the access key F, the same letter as "&amp;Feedback".
        /// </summary>
        public static string FILE
        {
            get
            {
                if (DesignTime)
                    return "&File";
                else
                    return CurrentLanguage.FILE == null || CurrentLanguage.FILE == string.Empty ? "&File" : CurrentLanguage.FILE;
            }
        }

        /// <summary>
        /// Default "Find".
        /// </summary>
        public static string FIND
        {
            get
            {
                if (DesignTime)
                    return "Find";
                else
                    return CurrentLanguage.FIND == null || CurrentLanguage.FIND == string.Empty ? "Find" : CurrentLanguage.FIND;
            }
        }

        /// <summary>
        /// Default "Find Next", separate from FIND and FIND_NODE.
        /// </summary>
        public static string FIND_NEXT
        {
            get
            {
                if (DesignTime)
                    return "Find Next";
                else
                    return CurrentLanguage.FIND_NEXT == null || CurrentLanguage.FIND_NEXT == string.Empty ? "Find Next" : CurrentLanguage.FIND_NEXT;
            }
        }

        /// <summary>
        /// Default "Find Node".
        /// </summary>
        public static string FIND_NODE
        {
            get
            {
                if (DesignTime)
                    return "Find Node";
                else
                    return CurrentLanguage.FIND_NODE == null || CurrentLanguage.FIND_NODE == string.Empty ? "Find Node" : CurrentLanguage.FIND_NODE;
            }
        }

        /// <summary>
        /// Singular "Form"; FORMS and MENU_FORMS are separate keys.
        /// </summary>
        public static string FORM
        {
            get
            {
                if (DesignTime)
                    return "Form";
                else
                    return CurrentLanguage.FORM == null || CurrentLanguage.FORM == string.Empty ? "Form" : CurrentLanguage.FORM;
            }
        }

        /// <summary>
        /// English text ends in "..."; the key is FORMATTING_CODE.
        /// </summary>
        public static string FORMATTING_CODE
        {
            get
            {
                if (DesignTime)
                    return "Formating Code...";
                else
                    return CurrentLanguage.FORMATTING_CODE == null || CurrentLanguage.FORMATTING_CODE == string.Empty ? "Formating Code..." : CurrentLanguage.FORMATTING_CODE;
            }
        }

        /// <summary>
        /// Plain "Forms"; MENU_FORMS holds "&amp;Forms" with an access key.
        /// </summary>
        public static string FORMS
        {
            get
            {
                if (DesignTime)
                    return "Forms";
                else
                    return CurrentLanguage.FORMS == null || CurrentLanguage.FORMS == string.Empty ? "Forms" : CurrentLanguage.FORMS;
            }
        }

        /// <summary>
        /// Default "Found".
        /// </summary>
        public static string FOUND
        {
            get
            {
                if (DesignTime)
                    return "Found";
                else
                    return CurrentLanguage.FOUND == null || CurrentLanguage.FOUND == string.Empty ? "Found" : CurrentLanguage.FOUND;
            }
        }

        /// <summary>
        /// Default "General".
        /// </summary>
        public static string GENERAL
        {
            get
            {
                if (DesignTime)
                    return "General";
                else
                    return CurrentLanguage.GENERAL == null || CurrentLanguage.GENERAL == string.Empty ? "General" : CurrentLanguage.GENERAL;
            }
        }

        /// <summary>
        /// Ends in "...", like the other GENERATING_ texts.
        /// </summary>
        public static string GENERATING_CODE
        {
            get
            {
                if (DesignTime)
                    return "Generating Code...";
                else
                    return CurrentLanguage.GENERATING_CODE == null || CurrentLanguage.GENERATING_CODE == string.Empty ? "Generating Code..." : CurrentLanguage.GENERATING_CODE;
            }
        }

        /// <summary>
        /// Default "Generating Forms Code...".
        /// </summary>
        public static string GENERATING_FORMS_CODE
        {
            get
            {
                if (DesignTime)
                    return "Generating Forms Code...";
                else
                    return CurrentLanguage.GENERATING_FORMS_CODE == null || CurrentLanguage.GENERATING_FORMS_CODE == string.Empty ? "Generating Forms Code..." : CurrentLanguage.GENERATING_FORMS_CODE;
            }
        }

        /// <summary>
        /// Default "Generating Graphs Code...".
        /// </summary>
        public static string GENERATING_GRAPHS_CODE
        {
            get
            {
                if (DesignTime)
                    return "Generating Graphs Code...";
                else
                    return CurrentLanguage.GENERATING_GRAPHS_CODE == null || CurrentLanguage.GENERATING_GRAPHS_CODE == string.Empty ? "Generating Graphs Code..." : CurrentLanguage.GENERATING_GRAPHS_CODE;
            }
        }

        /// <summary>
        /// "Getting external code" carries no ellipsis.
        /// </summary>
        public static string GETTING_EXTERNAL_CODE
        {
            get
            {
                if (DesignTime)
                    return "Getting external code";
                else
                    return CurrentLanguage.GETTING_EXTERNAL_CODE == null || CurrentLanguage.GETTING_EXTERNAL_CODE == string.Empty ? "Getting external code" : CurrentLanguage.GETTING_EXTERNAL_CODE;
            }
        }

        /// <summary>
        /// Default "Globalizer".
        /// </summary>
        public static string GLOBALIZER
        {
            get
            {
                if (DesignTime)
                    return "Globalizer";
                else
                    return CurrentLanguage.GLOBALIZER == null || CurrentLanguage.GLOBALIZER == string.Empty ? "Globalizer" : CurrentLanguage.GLOBALIZER;
            }
        }

        /// <summary>
        /// Default "Globalizing..." with three dots.
        /// </summary>
        public static string GLOBALIZING
        {
            get
            {
                if (DesignTime)
                    return "Globalizing...";
                else
                    return CurrentLanguage.GLOBALIZING == null || CurrentLanguage.GLOBALIZING == string.Empty ? "Globalizing..." : CurrentLanguage.GLOBALIZING;
            }
        }

        /// <summary>
        /// Singular "Graph"; MENU_GRAPH holds "&amp;Graph".
        /// </summary>
        public static string GRAPH
        {
            get
            {
                if (DesignTime)
                    return "Graph";
                else
                    return CurrentLanguage.GRAPH == null || CurrentLanguage.GRAPH == string.Empty ? "Graph" : CurrentLanguage.GRAPH;
            }
        }

        /// <summary>
        /// Default "Graphs".
        /// </summary>
        public static string GRAPHS
        {
            get
            {
                if (DesignTime)
                    return "Graphs";
                else
                    return CurrentLanguage.GRAPHS == null || CurrentLanguage.GRAPHS == string.Empty ? "Graphs" : CurrentLanguage.GRAPHS;
            }
        }

        /// <summary>
        /// "&amp;Help" gives the access key H.
        /// </summary>
        public static string HELP
        {
            get
            {
                if (DesignTime)
                    return "&Help";
                else
                    return CurrentLanguage.HELP == null || CurrentLanguage.HELP == string.Empty ? "&Help" : CurrentLanguage.HELP;
            }
        }

        /// <summary>
        /// Default "Icon".
        /// </summary>
        public static string ICON
        {
            get
            {
                if (DesignTime)
                    return "Icon";
                else
                    return CurrentLanguage.ICON == null || CurrentLanguage.ICON == string.Empty ? "Icon" : CurrentLanguage.ICON;
            }
        }

        /// <summary>
        /// Returns "ID" at design time and whenever the current ID field is null or empty.
        /// </summary>
        public static string ID
        {
            get
            {
                if (DesignTime)
                    return "ID";
                else
                    return CurrentLanguage.ID == null || CurrentLanguage.ID == string.Empty ? "ID" : CurrentLanguage.ID;
            }
        }

        /// <summary>
        /// Default "Information".
        /// </summary>
        public static string INFORMATION
        {
            get
            {
                if (DesignTime)
                    return "Information";
                else
                    return CurrentLanguage.INFORMATION == null || CurrentLanguage.INFORMATION == string.Empty ? "Information" : CurrentLanguage.INFORMATION;
            }
        }

        /// <summary>
        /// Default "Initializing..." with three dots.
        /// </summary>
        public static string INITIALIZING
        {
            get
            {
                if (DesignTime)
                    return "Initializing...";
                else
                    return CurrentLanguage.INITIALIZING == null || CurrentLanguage.INITIALIZING == string.Empty ? "Initializing..." : CurrentLanguage.INITIALIZING;
            }
        }

        /// <summary>
        /// Default "Installed Software".
        /// </summary>
        public static string INSTALLED_SOFTWARE
        {
            get
            {
                if (DesignTime)
                    return "Installed Software";
                else
                    return CurrentLanguage.INSTALLED_SOFTWARE == null || CurrentLanguage.INSTALLED_SOFTWARE == string.Empty ? "Installed Software" : CurrentLanguage.INSTALLED_SOFTWARE;
            }
        }

        /// <summary>
        /// Default "Instances"; SINGLE_INSTANCE is separate.
        /// </summary>
        public static string INSTANCES
        {
            get
            {
                if (DesignTime)
                    return "Instances";
                else
                    return CurrentLanguage.INSTANCES == null || CurrentLanguage.INSTANCES == string.Empty ? "Instances" : CurrentLanguage.INSTANCES;
            }
        }

        /// <summary>
        /// "&amp;Languages" gives the access key L.
        /// </summary>
        public static string LANGUAGES
        {
            get
            {
                if (DesignTime)
                    return "&Languages";
                else
                    return CurrentLanguage.LANGUAGES == null || CurrentLanguage.LANGUAGES == string.Empty ? "&Languages" : CurrentLanguage.LANGUAGES;
            }
        }

        /// <summary>
        /// Default "Latest News".
        /// </summary>
        public static string LATEST_NEWS
        {
            get
            {
                if (DesignTime)
                    return "Latest News";
                else
                    return CurrentLanguage.LATEST_NEWS == null || CurrentLanguage.LATEST_NEWS == string.Empty ? "Latest News" : CurrentLanguage.LATEST_NEWS;
            }
        }

        /// <summary>
        /// Default "Latest Tutorials".
        /// </summary>
        public static string LATEST_TUTORIALS
        {
            get
            {
                if (DesignTime)
                    return "Latest Tutorials";
                else
                    return CurrentLanguage.LATEST_TUTORIALS == null || CurrentLanguage.LATEST_TUTORIALS == string.Empty ? "Latest Tutorials" : CurrentLanguage.LATEST_TUTORIALS;
            }
        }

        /// <summary>
        /// Default "Layout".
        /// </summary>
        public static string LAYOUT
        {
            get
            {
                if (DesignTime)
                    return "Layout";
                else
                    return CurrentLanguage.LAYOUT == null || CurrentLanguage.LAYOUT == string.Empty ? "Layout" : CurrentLanguage.LAYOUT;
            }
        }

        /// <summary>
        /// Plural label "Lefts", one of the six alignment-side plurals.
        /// </summary>
        public static string LEFTS
        {
            get
            {
                if (DesignTime)
                    return "Lefts";
                else
                    return CurrentLanguage.LEFTS == null || CurrentLanguage.LEFTS == string.Empty ? "Lefts" : CurrentLanguage.LEFTS;
            }
        }

        /// <summary>
        /// Default "License Information".
        /// </summary>
        public static string LICENSE_INFORMATION
        {
            get
            {
                if (DesignTime)
                    return "License Information";
                else
                    return CurrentLanguage.LICENSE_INFORMATION == null || CurrentLanguage.LICENSE_INFORMATION == string.Empty ? "License Information" : CurrentLanguage.LICENSE_INFORMATION;
            }
        }

        /// <summary>
        /// The default ends with a colon and a space, so appending a count gives readable text:
        /// "Link count: " + 3 yields "Link count: 3". A translation must carry its own trailing
        /// space, since nothing is added here.
        /// </summary>
        public static string LINK_COUNT
        {
            get
            {
                if (DesignTime)
                    return "Link count: ";
                else
                    return CurrentLanguage.LINK_COUNT == null || CurrentLanguage.LINK_COUNT == string.Empty ? "Link count: " : CurrentLanguage.LINK_COUNT;
            }
        }

        /// <summary>
        /// The text carries no number; any count shown alongside it is joined by the caller.
        /// </summary>
        public static string LINKS_ADDED
        {
            get
            {
                if (DesignTime)
                    return "Links(s) added";
                else
                    return CurrentLanguage.LINKS_ADDED == null || CurrentLanguage.LINKS_ADDED == string.Empty ? "Links(s) added" : CurrentLanguage.LINKS_ADDED;
            }
        }

        /// <summary>
        /// Default text for the LINKS_REMOVED key, returned whole.
        /// </summary>
        public static string LINKS_REMOVED
        {
            get
            {
                if (DesignTime)
                    return "Links(s) removed";
                else
                    return CurrentLanguage.LINKS_REMOVED == null || CurrentLanguage.LINKS_REMOVED == string.Empty ? "Links(s) removed" : CurrentLanguage.LINKS_REMOVED;
            }
        }

        /// <summary>
        /// Default sentence for the LOAD_FAIL key, returned whole when the translation is blank.
        /// </summary>
        public static string LOAD_FAIL
        {
            get
            {
                if (DesignTime)
                    return "Failed to load, file is not reconized.";
                else
                    return CurrentLanguage.LOAD_FAIL == null || CurrentLanguage.LOAD_FAIL == string.Empty ? "Failed to load, file is not reconized." : CurrentLanguage.LOAD_FAIL;
            }
        }

        /// <summary>
        /// Default "Load last project on startup", with lower-case words after the first.
        /// </summary>
        public static string LOAD_LAST_PROJECT_ON_STARTUP
        {
            get
            {
                if (DesignTime)
                    return "Load last project on startup";
                else
                    return CurrentLanguage.LOAD_LAST_PROJECT_ON_STARTUP == null || CurrentLanguage.LOAD_LAST_PROJECT_ON_STARTUP == string.Empty ? "Load last project on startup" : CurrentLanguage.LOAD_LAST_PROJECT_ON_STARTUP;
            }
        }

        /// <summary>
        /// Default "Loaded".
        /// </summary>
        public static string LOADED
        {
            get
            {
                if (DesignTime)
                    return "Loaded";
                else
                    return CurrentLanguage.LOADED == null || CurrentLanguage.LOADED == string.Empty ? "Loaded" : CurrentLanguage.LOADED;
            }
        }

        /// <summary>
        /// Default "Loading..." with three dots.
        /// </summary>
        public static string LOADING
        {
            get
            {
                if (DesignTime)
                    return "Loading...";
                else
                    return CurrentLanguage.LOADING == null || CurrentLanguage.LOADING == string.Empty ? "Loading..." : CurrentLanguage.LOADING;
            }
        }

        /// <summary>
        /// Default "Loading Extensions...".
        /// </summary>
        public static string LOADING_EXTENSIONS
        {
            get
            {
                if (DesignTime)
                    return "Loading Extensions...";
                else
                    return CurrentLanguage.LOADING_EXTENSIONS == null || CurrentLanguage.LOADING_EXTENSIONS == string.Empty ? "Loading Extensions..." : CurrentLanguage.LOADING_EXTENSIONS;
            }
        }

        /// <summary>
        /// Default "Major"; MINOR and REVISION are sibling keys.
        /// </summary>
        public static string MAJOR
        {
            get
            {
                if (DesignTime)
                    return "Major";
                else
                    return CurrentLanguage.MAJOR == null || CurrentLanguage.MAJOR == string.Empty ? "Major" : CurrentLanguage.MAJOR;
            }
        }

        /// <summary>
        /// Default "Maximize".
        /// </summary>
        public static string MAXIMIZE
        {
            get
            {
                if (DesignTime)
                    return "Maximize";
                else
                    return CurrentLanguage.MAXIMIZE == null || CurrentLanguage.MAXIMIZE == string.Empty ? "Maximize" : CurrentLanguage.MAXIMIZE;
            }
        }

        /// <summary>
        /// "&amp;Clear Recent Projects" gives the access key C.
        /// </summary>
        public static string MENU_CLEAR_RECENT
        {
            get
            {
                if (DesignTime)
                    return "&Clear Recent Projects";
                else
                    return CurrentLanguage.MENU_CLEAR_RECENT == null || CurrentLanguage.MENU_CLEAR_RECENT == string.Empty ? "&Clear Recent Projects" : CurrentLanguage.MENU_CLEAR_RECENT;
            }
        }

        /// <summary>
        /// "Close &amp;Project" places the access key on P.
        /// </summary>
        public static string MENU_CLOSE_PROJECT
        {
            get
            {
                if (DesignTime)
                    return "Close &Project";
                else
                    return CurrentLanguage.MENU_CLOSE_PROJECT == null || CurrentLanguage.MENU_CLOSE_PROJECT == string.Empty ? "Close &Project" : CurrentLanguage.MENU_CLOSE_PROJECT;
            }
        }

        /// <summary>
        /// "&amp;Errors" gives the access key E; ERRORS is the same word without a marker.
        /// </summary>
        public static string MENU_ERRORS
        {
            get
            {
                if (DesignTime)
                    return "&Errors";
                else
                    return CurrentLanguage.MENU_ERRORS == null || CurrentLanguage.MENU_ERRORS == string.Empty ? "&Errors" : CurrentLanguage.MENU_ERRORS;
            }
        }

        /// <summary>
        /// "&amp;Forms" gives the access key F.
        /// </summary>
        public static string MENU_FORMS
        {
            get
            {
                if (DesignTime)
                    return "&Forms";
                else
                    return CurrentLanguage.MENU_FORMS == null || CurrentLanguage.MENU_FORMS == string.Empty ? "&Forms" : CurrentLanguage.MENU_FORMS;
            }
        }

        /// <summary>
        /// "&amp;Graph" gives the access key G.
        /// </summary>
        public static string MENU_GRAPH
        {
            get
            {
                if (DesignTime)
                    return "&Graph";
                else
                    return CurrentLanguage.MENU_GRAPH == null || CurrentLanguage.MENU_GRAPH == string.Empty ? "&Graph" : CurrentLanguage.MENU_GRAPH;
            }
        }

        /// <summary>
        /// "&amp;Project Properties" gives the access key P.
        /// </summary>
        public static string MENU_PROJECT_PROPERTIES
        {
            get
            {
                if (DesignTime)
                    return "&Project Properties";
                else
                    return CurrentLanguage.MENU_PROJECT_PROPERTIES == null || CurrentLanguage.MENU_PROJECT_PROPERTIES == string.Empty ? "&Project Properties" : CurrentLanguage.MENU_PROJECT_PROPERTIES;
            }
        }

        /// <summary>
        /// "&amp;Properties" gives the access key P.
        /// </summary>
        public static string MENU_PROPERTIES
        {
            get
            {
                if (DesignTime)
                    return "&Properties";
                else
                    return CurrentLanguage.MENU_PROPERTIES == null || CurrentLanguage.MENU_PROPERTIES == string.Empty ? "&Properties" : CurrentLanguage.MENU_PROPERTIES;
            }
        }

        /// <summary>
        /// "&amp;ToolBox" has a capital B, unlike TOOLBOX's "Toolbox"; the two keys are
        /// independent.
        /// </summary>
        public static string MENU_TOOLBOX
        {
            get
            {
                if (DesignTime)
                    return "&ToolBox";
                else
                    return CurrentLanguage.MENU_TOOLBOX == null || CurrentLanguage.MENU_TOOLBOX == string.Empty ? "&ToolBox" : CurrentLanguage.MENU_TOOLBOX;
            }
        }

        /// <summary>
        /// Plural label "Middles".
        /// </summary>
        public static string MIDDLES
        {
            get
            {
                if (DesignTime)
                    return "Middles";
                else
                    return CurrentLanguage.MIDDLES == null || CurrentLanguage.MIDDLES == string.Empty ? "Middles" : CurrentLanguage.MIDDLES;
            }
        }

        /// <summary>
        /// The slash in "Minimize/Restore" is a literal character.
        /// </summary>
        public static string MINIMIZE_RESTORE
        {
            get
            {
                if (DesignTime)
                    return "Minimize/Restore";
                else
                    return CurrentLanguage.MINIMIZE_RESTORE == null || CurrentLanguage.MINIMIZE_RESTORE == string.Empty ? "Minimize/Restore" : CurrentLanguage.MINIMIZE_RESTORE;
            }
        }

        /// <summary>
        /// Default "Minor".
        /// </summary>
        public static string MINOR
        {
            get
            {
                if (DesignTime)
                    return "Minor";
                else
                    return CurrentLanguage.MINOR == null || CurrentLanguage.MINOR == string.Empty ? "Minor" : CurrentLanguage.MINOR;
            }
        }

        /// <summary>
        /// Default "Minutes"; SECONDS is the sibling key.
        /// </summary>
        public static string MINUTES
        {
            get
            {
                if (DesignTime)
                    return "Minutes";
                else
                    return CurrentLanguage.MINUTES == null || CurrentLanguage.MINUTES == string.Empty ? "Minutes" : CurrentLanguage.MINUTES;
            }
        }

        /// <summary>
        /// Default "Modify &amp; Run" for the MODIFY_AND_RUN key.
        /// </summary>
        public static string MODIFY_AND_RUN
        {
            get
            {
                if (DesignTime)
                    return "Modify & Run";
                else
                    return CurrentLanguage.MODIFY_AND_RUN == null || CurrentLanguage.MODIFY_AND_RUN == string.Empty ? "Modify & Run" : CurrentLanguage.MODIFY_AND_RUN;
            }
        }

        /// <summary>
        /// A full request sentence with no trailing period.
        /// </summary>
        public static string MSG_ENTER_PROJECT_LOCATION
        {
            get
            {
                if (DesignTime)
                    return "Please choose a location for your project";
                else
                    return CurrentLanguage.MSG_ENTER_PROJECT_LOCATION == null || CurrentLanguage.MSG_ENTER_PROJECT_LOCATION == string.Empty ? "Please choose a location for your project" : CurrentLanguage.MSG_ENTER_PROJECT_LOCATION;
            }
        }

        /// <summary>
        /// Default "Please enter a name for your project".
        /// </summary>
        public static string MSG_ENTER_PROJECT_NAME
        {
            get
            {
                if (DesignTime)
                    return "Please enter a name for your project";
                else
                    return CurrentLanguage.MSG_ENTER_PROJECT_NAME == null || CurrentLanguage.MSG_ENTER_PROJECT_NAME == string.Empty ? "Please enter a name for your project" : CurrentLanguage.MSG_ENTER_PROJECT_NAME;
            }
        }

        /// <summary>
        /// The longest default here; it is returned whole whenever MSG_PROJECT_EXISTS is null or
        /// empty.
        /// </summary>
        public static string MSG_PROJECT_EXISTS
        {
            get
            {
                if (DesignTime)
                    return "Another project or folder already exists in the chosen directory, please select a different location or a different project name.";
                else
                    return CurrentLanguage.MSG_PROJECT_EXISTS == null || CurrentLanguage.MSG_PROJECT_EXISTS == string.Empty ? "Another project or folder already exists in the chosen directory, please select a different location or a different project name." : CurrentLanguage.MSG_PROJECT_EXISTS;
            }
        }

        /// <summary>
        /// Default "Name"; PROJECT_NAME is separate.
        /// </summary>
        public static string NAME
        {
            get
            {
                if (DesignTime)
                    return "Name";
                else
                    return CurrentLanguage.NAME == null || CurrentLanguage.NAME == string.Empty ? "Name" : CurrentLanguage.NAME;
            }
        }

        /// <summary>
        /// "New &amp;Form" places the access key on F.
        /// </summary>
        public static string NEW_FORM
        {
            get
            {
                if (DesignTime)
                    return "New &Form";
                else
                    return CurrentLanguage.NEW_FORM == null || CurrentLanguage.NEW_FORM == string.Empty ? "New &Form" : CurrentLanguage.NEW_FORM;
            }
        }

        /// <summary>
        /// "&amp;New Project" gives the access key N.
        /// </summary>
        public static string NEW_PROJECT
        {
            get
            {
                if (DesignTime)
                    return "&New Project";
                else
                    return CurrentLanguage.NEW_PROJECT == null || CurrentLanguage.NEW_PROJECT == string.Empty ? "&New Project" : CurrentLanguage.NEW_PROJECT;
            }
        }

        /// <summary>
        /// Short label "No Forms"; NO_FORMS_ERROR holds the full sentence.
        /// </summary>
        public static string NO_FORMS
        {
            get
            {
                if (DesignTime)
                    return "No Forms";
                else
                    return CurrentLanguage.NO_FORMS == null || CurrentLanguage.NO_FORMS == string.Empty ? "No Forms" : CurrentLanguage.NO_FORMS;
            }
        }

        /// <summary>
        /// Full sentence returned when the translation is blank.
        /// </summary>
        public static string NO_FORMS_ERROR
        {
            get
            {
                if (DesignTime)
                    return "There aren't any forms to compile, please add a form first.";
                else
                    return CurrentLanguage.NO_FORMS_ERROR == null || CurrentLanguage.NO_FORMS_ERROR == string.Empty ? "There aren't any forms to compile, please add a form first." : CurrentLanguage.NO_FORMS_ERROR;
            }
        }

        /// <summary>
        /// Short label "No Startup Form".
        /// </summary>
        public static string NO_STARTUP_FORM
        {
            get
            {
                if (DesignTime)
                    return "No Startup Form";
                else
                    return CurrentLanguage.NO_STARTUP_FORM == null || CurrentLanguage.NO_STARTUP_FORM == string.Empty ? "No Startup Form" : CurrentLanguage.NO_STARTUP_FORM;
            }
        }

        /// <summary>
        /// Full sentence paired with NO_STARTUP_FORM.
        /// </summary>
        public static string NO_STARTUP_FORM_ERROR
        {
            get
            {
                if (DesignTime)
                    return "There is no startup form selected, please select a startup form.";
                else
                    return CurrentLanguage.NO_STARTUP_FORM_ERROR == null || CurrentLanguage.NO_STARTUP_FORM_ERROR == string.Empty ? "There is no startup form selected, please select a startup form." : CurrentLanguage.NO_STARTUP_FORM_ERROR;
            }
        }

        /// <summary>
        /// Default "No updates".
        /// </summary>
        public static string NO_UPDATES
        {
            get
            {
                if (DesignTime)
                    return "No updates";
                else
                    return CurrentLanguage.NO_UPDATES == null || CurrentLanguage.NO_UPDATES == string.Empty ? "No updates" : CurrentLanguage.NO_UPDATES;
            }
        }

        /// <summary>
        /// Default "Node".
        /// </summary>
        public static string NODE
        {
            get
            {
                if (DesignTime)
                    return "Node";
                else
                    return CurrentLanguage.NODE == null || CurrentLanguage.NODE == string.Empty ? "Node" : CurrentLanguage.NODE;
            }
        }

        /// <summary>
        /// Ends with a colon and a space like LINK_COUNT, so "Node count: " + 12 gives "Node count:
        /// 12".
        /// </summary>
        public static string NODE_COUNT
        {
            get
            {
                if (DesignTime)
                    return "Node count: ";
                else
                    return CurrentLanguage.NODE_COUNT == null || CurrentLanguage.NODE_COUNT == string.Empty ? "Node count: " : CurrentLanguage.NODE_COUNT;
            }
        }

        /// <summary>
        /// Default text for NODES_ADDED, with no number in it.
        /// </summary>
        public static string NODES_ADDED
        {
            get
            {
                if (DesignTime)
                    return "Nodes(s) added";
                else
                    return CurrentLanguage.NODES_ADDED == null || CurrentLanguage.NODES_ADDED == string.Empty ? "Nodes(s) added" : CurrentLanguage.NODES_ADDED;
            }
        }

        /// <summary>
        /// Default "Node(s) copied".
        /// </summary>
        public static string NODES_COPIED
        {
            get
            {
                if (DesignTime)
                    return "Node(s) copied";
                else
                    return CurrentLanguage.NODES_COPIED == null || CurrentLanguage.NODES_COPIED == string.Empty ? "Node(s) copied" : CurrentLanguage.NODES_COPIED;
            }
        }

        /// <summary>
        /// Default text for NODES_CUT.
        /// </summary>
        public static string NODES_CUT
        {
            get
            {
                if (DesignTime)
                    return "Nodes(s) cut";
                else
                    return CurrentLanguage.NODES_CUT == null || CurrentLanguage.NODES_CUT == string.Empty ? "Nodes(s) cut" : CurrentLanguage.NODES_CUT;
            }
        }

        /// <summary>
        /// Default "Node(s) excluded".
        /// </summary>
        public static string NODES_EXCLUDED
        {
            get
            {
                if (DesignTime)
                    return "Node(s) excluded";
                else
                    return CurrentLanguage.NODES_EXCLUDED == null || CurrentLanguage.NODES_EXCLUDED == string.Empty ? "Node(s) excluded" : CurrentLanguage.NODES_EXCLUDED;
            }
        }

        /// <summary>
        /// Default text for NODES_REMOVED.
        /// </summary>
        public static string NODES_REMOVED
        {
            get
            {
                if (DesignTime)
                    return "Nodes(s) removed";
                else
                    return CurrentLanguage.NODES_REMOVED == null || CurrentLanguage.NODES_REMOVED == string.Empty ? "Nodes(s) removed" : CurrentLanguage.NODES_REMOVED;
            }
        }

        /// <summary>
        /// Same English text as PROPERTIES, "Properties", but read from a separate field, so a
        /// language may word the two differently.
        /// </summary>
        public static string OBJECT_PROPERTIES
        {
            get
            {
                if (DesignTime)
                    return "Properties";
                else
                    return CurrentLanguage.OBJECT_PROPERTIES == null || CurrentLanguage.OBJECT_PROPERTIES == string.Empty ? "Properties" : CurrentLanguage.OBJECT_PROPERTIES;
            }
        }

        /// <summary>
        /// Returns "OK" whenever the translation is null or empty.
        /// </summary>
        public static string OK
        {
            get
            {
                if (DesignTime)
                    return "OK";
                else
                    return CurrentLanguage.OK == null || CurrentLanguage.OK == string.Empty ? "OK" : CurrentLanguage.OK;
            }
        }

        /// <summary>
        /// Default "Open Container".
        /// </summary>
        public static string OPEN_CONTAINER
        {
            get
            {
                if (DesignTime)
                    return "Open Container";
                else
                    return CurrentLanguage.OPEN_CONTAINER == null || CurrentLanguage.OPEN_CONTAINER == string.Empty ? "Open Container" : CurrentLanguage.OPEN_CONTAINER;
            }
        }

        /// <summary>
        /// "&amp;Open Project" gives the access key O.
        /// </summary>
        public static string OPEN_PROJECT
        {
            get
            {
                if (DesignTime)
                    return "&Open Project";
                else
                    return CurrentLanguage.OPEN_PROJECT == null || CurrentLanguage.OPEN_PROJECT == string.Empty ? "&Open Project" : CurrentLanguage.OPEN_PROJECT;
            }
        }

        /// <summary>
        /// Default "Optimizing..." with three dots.
        /// </summary>
        public static string OPTIMIZING
        {
            get
            {
                if (DesignTime)
                    return "Optimizing...";
                else
                    return CurrentLanguage.OPTIMIZING == null || CurrentLanguage.OPTIMIZING == string.Empty ? "Optimizing..." : CurrentLanguage.OPTIMIZING;
            }
        }

        /// <summary>
        /// "&amp;Options" gives the access key O, the same letter as "&amp;Open Project".
        /// </summary>
        public static string OPTIONS
        {
            get
            {
                if (DesignTime)
                    return "&Options";
                else
                    return CurrentLanguage.OPTIONS == null || CurrentLanguage.OPTIONS == string.Empty ? "&Options" : CurrentLanguage.OPTIONS;
            }
        }

        /// <summary>
        /// Default "Output".
        /// </summary>
        public static string OUTPUT
        {
            get
            {
                if (DesignTime)
                    return "Output";
                else
                    return CurrentLanguage.OUTPUT == null || CurrentLanguage.OUTPUT == string.Empty ? "Output" : CurrentLanguage.OUTPUT;
            }
        }

        /// <summary>
        /// Default "Output Path".
        /// </summary>
        public static string OUTPUT_PATH
        {
            get
            {
                if (DesignTime)
                    return "Output Path";
                else
                    return CurrentLanguage.OUTPUT_PATH == null || CurrentLanguage.OUTPUT_PATH == string.Empty ? "Output Path" : CurrentLanguage.OUTPUT_PATH;
            }
        }

        /// <summary>
        /// "&amp;Paste" gives the access key P.
        /// </summary>
        public static string PASTE
        {
            get
            {
                if (DesignTime)
                    return "&Paste";
                else
                    return CurrentLanguage.PASTE == null || CurrentLanguage.PASTE == string.Empty ? "&Paste" : CurrentLanguage.PASTE;
            }
        }

        /// <summary>
        /// Text only; it has no connection to LanguagesPath or to any file system path.
        /// </summary>
        public static string PATH
        {
            get
            {
                if (DesignTime)
                    return "Path";
                else
                    return CurrentLanguage.PATH == null || CurrentLanguage.PATH == string.Empty ? "Path" : CurrentLanguage.PATH;
            }
        }

        /// <summary>
        /// Default "Ports".
        /// </summary>
        public static string PORTS
        {
            get
            {
                if (DesignTime)
                    return "Ports";
                else
                    return CurrentLanguage.PORTS == null || CurrentLanguage.PORTS == string.Empty ? "Ports" : CurrentLanguage.PORTS;
            }
        }

        /// <summary>
        /// Default "Preview".
        /// </summary>
        public static string PREVIEW
        {
            get
            {
                if (DesignTime)
                    return "Preview";
                else
                    return CurrentLanguage.PREVIEW == null || CurrentLanguage.PREVIEW == string.Empty ? "Preview" : CurrentLanguage.PREVIEW;
            }
        }

        /// <summary>
        /// Default "Privileges"; REQUIRES_ADMIN_PRIVILEGES is separate.
        /// </summary>
        public static string PRIVILEGES
        {
            get
            {
                if (DesignTime)
                    return "Privileges";
                else
                    return CurrentLanguage.PRIVILEGES == null || CurrentLanguage.PRIVILEGES == string.Empty ? "Privileges" : CurrentLanguage.PRIVILEGES;
            }
        }

        /// <summary>
        /// "&amp;Project" gives the access key P.
        /// </summary>
        public static string PROJECT
        {
            get
            {
                if (DesignTime)
                    return "&Project";
                else
                    return CurrentLanguage.PROJECT == null || CurrentLanguage.PROJECT == string.Empty ? "&Project" : CurrentLanguage.PROJECT;
            }
        }

        /// <summary>
        /// Default "Project Directory".
        /// </summary>
        public static string PROJECT_DIRECTORY
        {
            get
            {
                if (DesignTime)
                    return "Project Directory";
                else
                    return CurrentLanguage.PROJECT_DIRECTORY == null || CurrentLanguage.PROJECT_DIRECTORY == string.Empty ? "Project Directory" : CurrentLanguage.PROJECT_DIRECTORY;
            }
        }

        /// <summary>
        /// Default "Project Location".
        /// </summary>
        public static string PROJECT_LOCATION
        {
            get
            {
                if (DesignTime)
                    return "Project Location";
                else
                    return CurrentLanguage.PROJECT_LOCATION == null || CurrentLanguage.PROJECT_LOCATION == string.Empty ? "Project Location" : CurrentLanguage.PROJECT_LOCATION;
            }
        }

        /// <summary>
        /// Default "Project Name".
        /// </summary>
        public static string PROJECT_NAME
        {
            get
            {
                if (DesignTime)
                    return "Project Name";
                else
                    return CurrentLanguage.PROJECT_NAME == null || CurrentLanguage.PROJECT_NAME == string.Empty ? "Project Name" : CurrentLanguage.PROJECT_NAME;
            }
        }

        /// <summary>
        /// No access key, unlike MENU_PROJECT_PROPERTIES.
        /// </summary>
        public static string PROJECT_PROPERTIES
        {
            get
            {
                if (DesignTime)
                    return "Project Properties";
                else
                    return CurrentLanguage.PROJECT_PROPERTIES == null || CurrentLanguage.PROJECT_PROPERTIES == string.Empty ? "Project Properties" : CurrentLanguage.PROJECT_PROPERTIES;
            }
        }

        /// <summary>
        /// Default "Project Settings".
        /// </summary>
        public static string PROJECT_SETTINGS
        {
            get
            {
                if (DesignTime)
                    return "Project Settings";
                else
                    return CurrentLanguage.PROJECT_SETTINGS == null || CurrentLanguage.PROJECT_SETTINGS == string.Empty ? "Project Settings" : CurrentLanguage.PROJECT_SETTINGS;
            }
        }

        /// <summary>
        /// Default "Project Title".
        /// </summary>
        public static string PROJECT_TITLE
        {
            get
            {
                if (DesignTime)
                    return "Project Title";
                else
                    return CurrentLanguage.PROJECT_TITLE == null || CurrentLanguage.PROJECT_TITLE == string.Empty ? "Project Title" : CurrentLanguage.PROJECT_TITLE;
            }
        }

        /// <summary>
        /// Default "Project Type".
        /// </summary>
        public static string PROJECT_TYPE
        {
            get
            {
                if (DesignTime)
                    return "Project Type";
                else
                    return CurrentLanguage.PROJECT_TYPE == null || CurrentLanguage.PROJECT_TYPE == string.Empty ? "Project Type" : CurrentLanguage.PROJECT_TYPE;
            }
        }

        /// <summary>
        /// Default "Properties", identical to OBJECT_PROPERTIES yet separately translatable.
        /// </summary>
        public static string PROPERTIES
        {
            get
            {
                if (DesignTime)
                    return "Properties";
                else
                    return CurrentLanguage.PROPERTIES == null || CurrentLanguage.PROPERTIES == string.Empty ? "Properties" : CurrentLanguage.PROPERTIES;
            }
        }

        /// <summary>
        /// Default "Protect".
        /// </summary>
        public static string PROTECT
        {
            get
            {
                if (DesignTime)
                    return "Protect";
                else
                    return CurrentLanguage.PROTECT == null || CurrentLanguage.PROTECT == string.Empty ? "Protect" : CurrentLanguage.PROTECT;
            }
        }

        /// <summary>
        /// Default "Protecting..." with three dots.
        /// </summary>
        public static string PROTECTING
        {
            get
            {
                if (DesignTime)
                    return "Protecting...";
                else
                    return CurrentLanguage.PROTECTING == null || CurrentLanguage.PROTECTING == string.Empty ? "Protecting..." : CurrentLanguage.PROTECTING;
            }
        }

        /// <summary>
        /// Default "Protection".
        /// </summary>
        public static string PROTECTION
        {
            get
            {
                if (DesignTime)
                    return "Protection";
                else
                    return CurrentLanguage.PROTECTION == null || CurrentLanguage.PROTECTION == string.Empty ? "Protection" : CurrentLanguage.PROTECTION;
            }
        }

        /// <summary>
        /// A sentence ending in a period; the whole sentence is returned when untranslated.
        /// </summary>
        public static string PROTECTION_FAILED
        {
            get
            {
                if (DesignTime)
                    return "Protection failed, make sure the project is compiled.";
                else
                    return CurrentLanguage.PROTECTION_FAILED == null || CurrentLanguage.PROTECTION_FAILED == string.Empty ? "Protection failed, make sure the project is compiled." : CurrentLanguage.PROTECTION_FAILED;
            }
        }

        /// <summary>
        /// Default "Protection successful." including its period.
        /// </summary>
        public static string PROTECTION_SUCCESSFUL
        {
            get
            {
                if (DesignTime)
                    return "Protection successful.";
                else
                    return CurrentLanguage.PROTECTION_SUCCESSFUL == null || CurrentLanguage.PROTECTION_SUCCESSFUL == string.Empty ? "Protection successful." : CurrentLanguage.PROTECTION_SUCCESSFUL;
            }
        }

        /// <summary>
        /// Default "Protection Types".
        /// </summary>
        public static string PROTECTION_TYPES
        {
            get
            {
                if (DesignTime)
                    return "Protection Types";
                else
                    return CurrentLanguage.PROTECTION_TYPES == null || CurrentLanguage.PROTECTION_TYPES == string.Empty ? "Protection Types" : CurrentLanguage.PROTECTION_TYPES;
            }
        }

        /// <summary>
        /// Default "Reading file", with no ellipsis.
        /// </summary>
        public static string READING_FILE
        {
            get
            {
                if (DesignTime)
                    return "Reading file";
                else
                    return CurrentLanguage.READING_FILE == null || CurrentLanguage.READING_FILE == string.Empty ? "Reading file" : CurrentLanguage.READING_FILE;
            }
        }

        /// <summary>
        /// Default "Ready".
        /// </summary>
        public static string READY
        {
            get
            {
                if (DesignTime)
                    return "Ready";
                else
                    return CurrentLanguage.READY == null || CurrentLanguage.READY == string.Empty ? "Ready" : CurrentLanguage.READY;
            }
        }

        /// <summary>
        /// "&amp;Recent Projects" gives the access key R.
        /// </summary>
        public static string RECENT_PROJECTS
        {
            get
            {
                if (DesignTime)
                    return "&Recent Projects";
                else
                    return CurrentLanguage.RECENT_PROJECTS == null || CurrentLanguage.RECENT_PROJECTS == string.Empty ? "&Recent Projects" : CurrentLanguage.RECENT_PROJECTS;
            }
        }

        /// <summary>
        /// "&amp;Redo" gives the access key R.
        /// </summary>
        public static string REDO
        {
            get
            {
                if (DesignTime)
                    return "&Redo";
                else
                    return CurrentLanguage.REDO == null || CurrentLanguage.REDO == string.Empty ? "&Redo" : CurrentLanguage.REDO;
            }
        }

        /// <summary>
        /// Default "References".
        /// </summary>
        public static string REFERENCES
        {
            get
            {
                if (DesignTime)
                    return "References";
                else
                    return CurrentLanguage.REFERENCES == null || CurrentLanguage.REFERENCES == string.Empty ? "References" : CurrentLanguage.REFERENCES;
            }
        }

        /// <summary>
        /// Default "Register".
        /// </summary>
        public static string REGISTER
        {
            get
            {
                if (DesignTime)
                    return "Register";
                else
                    return CurrentLanguage.REGISTER == null || CurrentLanguage.REGISTER == string.Empty ? "Register" : CurrentLanguage.REGISTER;
            }
        }

        /// <summary>
        /// Default "Remove".
        /// </summary>
        public static string REMOVE
        {
            get
            {
                if (DesignTime)
                    return "Remove";
                else
                    return CurrentLanguage.REMOVE == null || CurrentLanguage.REMOVE == string.Empty ? "Remove" : CurrentLanguage.REMOVE;
            }
        }

        /// <summary>
        /// Default "Remove Language", the counterpart of ADD_LANGUAGE.
        /// </summary>
        public static string REMOVE_LANGUAGE
        {
            get
            {
                if (DesignTime)
                    return "Remove Language";
                else
                    return CurrentLanguage.REMOVE_LANGUAGE == null || CurrentLanguage.REMOVE_LANGUAGE == string.Empty ? "Remove Language" : CurrentLanguage.REMOVE_LANGUAGE;
            }
        }

        /// <summary>
        /// Default "Remove References", the counterpart of ADD_REFERENCES.
        /// </summary>
        public static string REMOVE_REFERENCES
        {
            get
            {
                if (DesignTime)
                    return "Remove References";
                else
                    return CurrentLanguage.REMOVE_REFERENCES == null || CurrentLanguage.REMOVE_REFERENCES == string.Empty ? "Remove References" : CurrentLanguage.REMOVE_REFERENCES;
            }
        }

        /// <summary>
        /// Default "Remove Variable", the counterpart of ADD_VARIABLE.
        /// </summary>
        public static string REMOVE_VARIABLE
        {
            get
            {
                if (DesignTime)
                    return "Remove Variable";
                else
                    return CurrentLanguage.REMOVE_VARIABLE == null || CurrentLanguage.REMOVE_VARIABLE == string.Empty ? "Remove Variable" : CurrentLanguage.REMOVE_VARIABLE;
            }
        }

        /// <summary>
        /// Default "Report Errors Automatically".
        /// </summary>
        public static string REPORT_ERRORS_AUTO
        {
            get
            {
                if (DesignTime)
                    return "Report Errors Automatically";
                else
                    return CurrentLanguage.REPORT_ERRORS_AUTO == null || CurrentLanguage.REPORT_ERRORS_AUTO == string.Empty ? "Report Errors Automatically" : CurrentLanguage.REPORT_ERRORS_AUTO;
            }
        }

        /// <summary>
        /// Default "Requires Administrator Privileges".
        /// </summary>
        public static string REQUIRES_ADMIN_PRIVILEGES
        {
            get
            {
                if (DesignTime)
                    return "Requires Administrator Privileges";
                else
                    return CurrentLanguage.REQUIRES_ADMIN_PRIVILEGES == null || CurrentLanguage.REQUIRES_ADMIN_PRIVILEGES == string.Empty ? "Requires Administrator Privileges" : CurrentLanguage.REQUIRES_ADMIN_PRIVILEGES;
            }
        }

        /// <summary>
        /// "&amp;Reset View" gives the access key R.
        /// </summary>
        public static string RESET_VIEW
        {
            get
            {
                if (DesignTime)
                    return "&Reset View";
                else
                    return CurrentLanguage.RESET_VIEW == null || CurrentLanguage.RESET_VIEW == string.Empty ? "&Reset View" : CurrentLanguage.RESET_VIEW;
            }
        }

        /// <summary>
        /// Default "Resources"; EMBEDDED_RESOURCES is separate.
        /// </summary>
        public static string RESOURCES
        {
            get
            {
                if (DesignTime)
                    return "Resources";
                else
                    return CurrentLanguage.RESOURCES == null || CurrentLanguage.RESOURCES == string.Empty ? "Resources" : CurrentLanguage.RESOURCES;
            }
        }

        /// <summary>
        /// Default "Revision".
        /// </summary>
        public static string REVISION
        {
            get
            {
                if (DesignTime)
                    return "Revision";
                else
                    return CurrentLanguage.REVISION == null || CurrentLanguage.REVISION == string.Empty ? "Revision" : CurrentLanguage.REVISION;
            }
        }

        /// <summary>
        /// Plural label "Rights".
        /// </summary>
        public static string RIGHTS
        {
            get
            {
                if (DesignTime)
                    return "Rights";
                else
                    return CurrentLanguage.RIGHTS == null || CurrentLanguage.RIGHTS == string.Empty ? "Rights" : CurrentLanguage.RIGHTS;
            }
        }

        /// <summary>
        /// "&amp;Run" gives the access key R.
        /// </summary>
        public static string RUN
        {
            get
            {
                if (DesignTime)
                    return "&Run";
                else
                    return CurrentLanguage.RUN == null || CurrentLanguage.RUN == string.Empty ? "&Run" : CurrentLanguage.RUN;
            }
        }

        /// <summary>
        /// Default "Running Project..." with three dots.
        /// </summary>
        public static string RUNNING_PROJECT
        {
            get
            {
                if (DesignTime)
                    return "Running Project...";
                else
                    return CurrentLanguage.RUNNING_PROJECT == null || CurrentLanguage.RUNNING_PROJECT == string.Empty ? "Running Project..." : CurrentLanguage.RUNNING_PROJECT;
            }
        }

        /// <summary>
        /// Default "Same Height".
        /// </summary>
        public static string SAME_HEIGHT
        {
            get
            {
                if (DesignTime)
                    return "Same Height";
                else
                    return CurrentLanguage.SAME_HEIGHT == null || CurrentLanguage.SAME_HEIGHT == string.Empty ? "Same Height" : CurrentLanguage.SAME_HEIGHT;
            }
        }

        /// <summary>
        /// Default "Same Size".
        /// </summary>
        public static string SAME_SIZE
        {
            get
            {
                if (DesignTime)
                    return "Same Size";
                else
                    return CurrentLanguage.SAME_SIZE == null || CurrentLanguage.SAME_SIZE == string.Empty ? "Same Size" : CurrentLanguage.SAME_SIZE;
            }
        }

        /// <summary>
        /// Default "Same Width".
        /// </summary>
        public static string SAME_WIDTH
        {
            get
            {
                if (DesignTime)
                    return "Same Width";
                else
                    return CurrentLanguage.SAME_WIDTH == null || CurrentLanguage.SAME_WIDTH == string.Empty ? "Same Width" : CurrentLanguage.SAME_WIDTH;
            }
        }

        /// <summary>
        /// Plain "Save" with no access key.
        /// </summary>
        public static string SAVE
        {
            get
            {
                if (DesignTime)
                    return "Save";
                else
                    return CurrentLanguage.SAVE == null || CurrentLanguage.SAVE == string.Empty ? "Save" : CurrentLanguage.SAVE;
            }
        }

        /// <summary>
        /// Default "Save before backup".
        /// </summary>
        public static string SAVE_BEFORE_BACKUP
        {
            get
            {
                if (DesignTime)
                    return "Save before backup";
                else
                    return CurrentLanguage.SAVE_BEFORE_BACKUP == null || CurrentLanguage.SAVE_BEFORE_BACKUP == string.Empty ? "Save before backup" : CurrentLanguage.SAVE_BEFORE_BACKUP;
            }
        }

        /// <summary>
        /// A two-sentence question returned whole when untranslated.
        /// </summary>
        public static string SAVE_BEFORE_CLOSING
        {
            get
            {
                if (DesignTime)
                    return "Do you want to save your work before closing? All Unsaved changes will be lost.";
                else
                    return CurrentLanguage.SAVE_BEFORE_CLOSING == null || CurrentLanguage.SAVE_BEFORE_CLOSING == string.Empty ? "Do you want to save your work before closing? All Unsaved changes will be lost." : CurrentLanguage.SAVE_BEFORE_CLOSING;
            }
        }

        /// <summary>
        /// "&amp;Save Form" gives the access key S.
        /// </summary>
        public static string SAVE_FORM
        {
            get
            {
                if (DesignTime)
                    return "&Save Form";
                else
                    return CurrentLanguage.SAVE_FORM == null || CurrentLanguage.SAVE_FORM == string.Empty ? "&Save Form" : CurrentLanguage.SAVE_FORM;
            }
        }

        /// <summary>
        /// "Save &amp;Project" places the access key on P.
        /// </summary>
        public static string SAVE_PROJECT
        {
            get
            {
                if (DesignTime)
                    return "Save &Project";
                else
                    return CurrentLanguage.SAVE_PROJECT == null || CurrentLanguage.SAVE_PROJECT == string.Empty ? "Save &Project" : CurrentLanguage.SAVE_PROJECT;
            }
        }

        /// <summary>
        /// Default "Save Selected Nodes".
        /// </summary>
        public static string SAVE_SELECTED_NODES
        {
            get
            {
                if (DesignTime)
                    return "Save Selected Nodes";
                else
                    return CurrentLanguage.SAVE_SELECTED_NODES == null || CurrentLanguage.SAVE_SELECTED_NODES == string.Empty ? "Save Selected Nodes" : CurrentLanguage.SAVE_SELECTED_NODES;
            }
        }

        /// <summary>
        /// "&amp;Save Snapshot" gives the access key S.
        /// </summary>
        public static string SAVE_SNAPSHOT
        {
            get
            {
                if (DesignTime)
                    return "&Save Snapshot";
                else
                    return CurrentLanguage.SAVE_SNAPSHOT == null || CurrentLanguage.SAVE_SNAPSHOT == string.Empty ? "&Save Snapshot" : CurrentLanguage.SAVE_SNAPSHOT;
            }
        }

        /// <summary>
        /// Default "Saved".
        /// </summary>
        public static string SAVED
        {
            get
            {
                if (DesignTime)
                    return "Saved";
                else
                    return CurrentLanguage.SAVED == null || CurrentLanguage.SAVED == string.Empty ? "Saved" : CurrentLanguage.SAVED;
            }
        }

        /// <summary>
        /// Default "Saving..." with three dots.
        /// </summary>
        public static string SAVING
        {
            get
            {
                if (DesignTime)
                    return "Saving...";
                else
                    return CurrentLanguage.SAVING == null || CurrentLanguage.SAVING == string.Empty ? "Saving..." : CurrentLanguage.SAVING;
            }
        }

        /// <summary>
        /// Default "Saving Options".
        /// </summary>
        public static string SAVING_OPTIONS
        {
            get
            {
                if (DesignTime)
                    return "Saving Options";
                else
                    return CurrentLanguage.SAVING_OPTIONS == null || CurrentLanguage.SAVING_OPTIONS == string.Empty ? "Saving Options" : CurrentLanguage.SAVING_OPTIONS;
            }
        }

        /// <summary>
        /// A full sentence returned whole when untranslated.
        /// </summary>
        public static string SAVING_OPTIONS_INFO
        {
            get
            {
                if (DesignTime)
                    return "You need to restart the program for some changes to take effect.";
                else
                    return CurrentLanguage.SAVING_OPTIONS_INFO == null || CurrentLanguage.SAVING_OPTIONS_INFO == string.Empty ? "You need to restart the program for some changes to take effect." : CurrentLanguage.SAVING_OPTIONS_INFO;
            }
        }

        /// <summary>
        /// Default "Seconds".
        /// </summary>
        public static string SECONDS
        {
            get
            {
                if (DesignTime)
                    return "Seconds";
                else
                    return CurrentLanguage.SECONDS == null || CurrentLanguage.SECONDS == string.Empty ? "Seconds" : CurrentLanguage.SECONDS;
            }
        }

        /// <summary>
        /// "Select &amp;All" places the access key on A.
        /// </summary>
        public static string SELECTALL
        {
            get
            {
                if (DesignTime)
                    return "Select &All";
                else
                    return CurrentLanguage.SELECTALL == null || CurrentLanguage.SELECTALL == string.Empty ? "Select &All" : CurrentLanguage.SELECTALL;
            }
        }

        /// <summary>
        /// "Send To &amp;Back" places the access key on B.
        /// </summary>
        public static string SEND_TO_BACK
        {
            get
            {
                if (DesignTime)
                    return "Send To &Back";
                else
                    return CurrentLanguage.SEND_TO_BACK == null || CurrentLanguage.SEND_TO_BACK == string.Empty ? "Send To &Back" : CurrentLanguage.SEND_TO_BACK;
            }
        }

        /// <summary>
        /// Default "Settings".
        /// </summary>
        public static string SETTINGS
        {
            get
            {
                if (DesignTime)
                    return "Settings";
                else
                    return CurrentLanguage.SETTINGS == null || CurrentLanguage.SETTINGS == string.Empty ? "Settings" : CurrentLanguage.SETTINGS;
            }
        }

        /// <summary>
        /// Default "Show".
        /// </summary>
        public static string SHOW
        {
            get
            {
                if (DesignTime)
                    return "Show";
                else
                    return CurrentLanguage.SHOW == null || CurrentLanguage.SHOW == string.Empty ? "Show" : CurrentLanguage.SHOW;
            }
        }

        /// <summary>
        /// Default "Show Comments".
        /// </summary>
        public static string SHOW_COMMENTS
        {
            get
            {
                if (DesignTime)
                    return "Show Comments";
                else
                    return CurrentLanguage.SHOW_COMMENTS == null || CurrentLanguage.SHOW_COMMENTS == string.Empty ? "Show Comments" : CurrentLanguage.SHOW_COMMENTS;
            }
        }

        /// <summary>
        /// Default "Show line numbers".
        /// </summary>
        public static string SHOW_LINE_NUMBERS
        {
            get
            {
                if (DesignTime)
                    return "Show line numbers";
                else
                    return CurrentLanguage.SHOW_LINE_NUMBERS == null || CurrentLanguage.SHOW_LINE_NUMBERS == string.Empty ? "Show line numbers" : CurrentLanguage.SHOW_LINE_NUMBERS;
            }
        }

        /// <summary>
        /// Default "Single Instance".
        /// </summary>
        public static string SINGLE_INSTANCE
        {
            get
            {
                if (DesignTime)
                    return "Single Instance";
                else
                    return CurrentLanguage.SINGLE_INSTANCE == null || CurrentLanguage.SINGLE_INSTANCE == string.Empty ? "Single Instance" : CurrentLanguage.SINGLE_INSTANCE;
            }
        }

        /// <summary>
        /// Default "Size".
        /// </summary>
        public static string SIZE
        {
            get
            {
                if (DesignTime)
                    return "Size";
                else
                    return CurrentLanguage.SIZE == null || CurrentLanguage.SIZE == string.Empty ? "Size" : CurrentLanguage.SIZE;
            }
        }

        /// <summary>
        /// Default "Size To Grid".
        /// </summary>
        public static string SIZE_TOGRID
        {
            get
            {
                if (DesignTime)
                    return "Size To Grid";
                else
                    return CurrentLanguage.SIZE_TOGRID == null || CurrentLanguage.SIZE_TOGRID == string.Empty ? "Size To Grid" : CurrentLanguage.SIZE_TOGRID;
            }
        }

        /// <summary>
        /// Default "Spacing".
        /// </summary>
        public static string SPACING
        {
            get
            {
                if (DesignTime)
                    return "Spacing";
                else
                    return CurrentLanguage.SPACING == null || CurrentLanguage.SPACING == string.Empty ? "Spacing" : CurrentLanguage.SPACING;
            }
        }

        /// <summary>
        /// Default "Splash Screen".
        /// </summary>
        public static string SPLASH_SCREEN
        {
            get
            {
                if (DesignTime)
                    return "Splash Screen";
                else
                    return CurrentLanguage.SPLASH_SCREEN == null || CurrentLanguage.SPLASH_SCREEN == string.Empty ? "Splash Screen" : CurrentLanguage.SPLASH_SCREEN;
            }
        }

        /// <summary>
        /// "&amp;Start Page" gives the access key S.
        /// </summary>
        public static string START_PAGE
        {
            get
            {
                if (DesignTime)
                    return "&Start Page";
                else
                    return CurrentLanguage.START_PAGE == null || CurrentLanguage.START_PAGE == string.Empty ? "&Start Page" : CurrentLanguage.START_PAGE;
            }
        }

        /// <summary>
        /// Default "Startup Form".
        /// </summary>
        public static string STARTUP_FORM
        {
            get
            {
                if (DesignTime)
                    return "Startup Form";
                else
                    return CurrentLanguage.STARTUP_FORM == null || CurrentLanguage.STARTUP_FORM == string.Empty ? "Startup Form" : CurrentLanguage.STARTUP_FORM;
            }
        }

        /// <summary>
        /// Default "Success".
        /// </summary>
        public static string SUCCESS
        {
            get
            {
                if (DesignTime)
                    return "Success";
                else
                    return CurrentLanguage.SUCCESS == null || CurrentLanguage.SUCCESS == string.Empty ? "Success" : CurrentLanguage.SUCCESS;
            }
        }

        /// <summary>
        /// "&amp;Support" gives the access key S.
        /// </summary>
        public static string SUPPORT
        {
            get
            {
                if (DesignTime)
                    return "&Support";
                else
                    return CurrentLanguage.SUPPORT == null || CurrentLanguage.SUPPORT == string.Empty ? "&Support" : CurrentLanguage.SUPPORT;
            }
        }

        /// <summary>
        /// Lower-case and without surrounding spaces, so text built around it adds its own: "1" + "
        /// " + TO + " " + "5" gives "1 to 5".
        /// </summary>
        public static string TO
        {
            get
            {
                if (DesignTime)
                    return "to";
                else
                    return CurrentLanguage.TO == null || CurrentLanguage.TO == string.Empty ? "to" : CurrentLanguage.TO;
            }
        }

        /// <summary>
        /// Default "Toolbox"; MENU_TOOLBOX holds the separate "&amp;ToolBox".
        /// </summary>
        public static string TOOLBOX
        {
            get
            {
                if (DesignTime)
                    return "Toolbox";
                else
                    return CurrentLanguage.TOOLBOX == null || CurrentLanguage.TOOLBOX == string.Empty ? "Toolbox" : CurrentLanguage.TOOLBOX;
            }
        }

        /// <summary>
        /// "&amp;Tools" gives the access key T.
        /// </summary>
        public static string TOOLS
        {
            get
            {
                if (DesignTime)
                    return "&Tools";
                else
                    return CurrentLanguage.TOOLS == null || CurrentLanguage.TOOLS == string.Empty ? "&Tools" : CurrentLanguage.TOOLS;
            }
        }

        /// <summary>
        /// Plural label "Tops".
        /// </summary>
        public static string TOPS
        {
            get
            {
                if (DesignTime)
                    return "Tops";
                else
                    return CurrentLanguage.TOPS == null || CurrentLanguage.TOPS == string.Empty ? "Tops" : CurrentLanguage.TOPS;
            }
        }

        /// <summary>
        /// Default "Trademark".
        /// </summary>
        public static string TRADEMARK
        {
            get
            {
                if (DesignTime)
                    return "Trademark";
                else
                    return CurrentLanguage.TRADEMARK == null || CurrentLanguage.TRADEMARK == string.Empty ? "Trademark" : CurrentLanguage.TRADEMARK;
            }
        }

        /// <summary>
        /// Default "Translation".
        /// </summary>
        public static string TRANSLATION
        {
            get
            {
                if (DesignTime)
                    return "Translation";
                else
                    return CurrentLanguage.TRANSLATION == null || CurrentLanguage.TRANSLATION == string.Empty ? "Translation" : CurrentLanguage.TRANSLATION;
            }
        }

        /// <summary>
        /// Default "Type".
        /// </summary>
        public static string TYPE
        {
            get
            {
                if (DesignTime)
                    return "Type";
                else
                    return CurrentLanguage.TYPE == null || CurrentLanguage.TYPE == string.Empty ? "Type" : CurrentLanguage.TYPE;
            }
        }

        /// <summary>
        /// Default "Uncomment".
        /// </summary>
        public static string UNCOMMENT
        {
            get
            {
                if (DesignTime)
                    return "Uncomment";
                else
                    return CurrentLanguage.UNCOMMENT == null || CurrentLanguage.UNCOMMENT == string.Empty ? "Uncomment" : CurrentLanguage.UNCOMMENT;
            }
        }

        /// <summary>
        /// "&amp;Undo" gives the access key U.
        /// </summary>
        public static string UNDO
        {
            get
            {
                if (DesignTime)
                    return "&Undo";
                else
                    return CurrentLanguage.UNDO == null || CurrentLanguage.UNDO == string.Empty ? "&Undo" : CurrentLanguage.UNDO;
            }
        }

        /// <summary>
        /// Default "Unsaved Changes".
        /// </summary>
        public static string UNSAVED_CHANGES
        {
            get
            {
                if (DesignTime)
                    return "Unsaved Changes";
                else
                    return CurrentLanguage.UNSAVED_CHANGES == null || CurrentLanguage.UNSAVED_CHANGES == string.Empty ? "Unsaved Changes" : CurrentLanguage.UNSAVED_CHANGES;
            }
        }

        /// <summary>
        /// Default "Update".
        /// </summary>
        public static string UPDATE
        {
            get
            {
                if (DesignTime)
                    return "Update";
                else
                    return CurrentLanguage.UPDATE == null || CurrentLanguage.UPDATE == string.Empty ? "Update" : CurrentLanguage.UPDATE;
            }
        }

        /// <summary>
        /// Default "Update available".
        /// </summary>
        public static string UPDATE_AVAILABLE
        {
            get
            {
                if (DesignTime)
                    return "Update available";
                else
                    return CurrentLanguage.UPDATE_AVAILABLE == null || CurrentLanguage.UPDATE_AVAILABLE == string.Empty ? "Update available" : CurrentLanguage.UPDATE_AVAILABLE;
            }
        }

        /// <summary>
        /// Default "Update Options".
        /// </summary>
        public static string UPDATE_OPTIONS
        {
            get
            {
                if (DesignTime)
                    return "Update Options";
                else
                    return CurrentLanguage.UPDATE_OPTIONS == null || CurrentLanguage.UPDATE_OPTIONS == string.Empty ? "Update Options" : CurrentLanguage.UPDATE_OPTIONS;
            }
        }

        /// <summary>
        /// Default "Upgrade to PRO".
        /// </summary>
        public static string UPGRADE_TO_PRO
        {
            get
            {
                if (DesignTime)
                    return "Upgrade to PRO";
                else
                    return CurrentLanguage.UPGRADE_TO_PRO == null || CurrentLanguage.UPGRADE_TO_PRO == string.Empty ? "Upgrade to PRO" : CurrentLanguage.UPGRADE_TO_PRO;
            }
        }

        /// <summary>
        /// Default "Using".
        /// </summary>
        public static string USING
        {
            get
            {
                if (DesignTime)
                    return "Using";
                else
                    return CurrentLanguage.USING == null || CurrentLanguage.USING == string.Empty ? "Using" : CurrentLanguage.USING;
            }
        }

        /// <summary>
        /// Default "Using Directive".
        /// </summary>
        public static string USING_DIRECTIVE
        {
            get
            {
                if (DesignTime)
                    return "Using Directive";
                else
                    return CurrentLanguage.USING_DIRECTIVE == null || CurrentLanguage.USING_DIRECTIVE == string.Empty ? "Using Directive" : CurrentLanguage.USING_DIRECTIVE;
            }
        }

        /// <summary>
        /// Default "Version".
        /// </summary>
        public static string VERSION
        {
            get
            {
                if (DesignTime)
                    return "Version";
                else
                    return CurrentLanguage.VERSION == null || CurrentLanguage.VERSION == string.Empty ? "Version" : CurrentLanguage.VERSION;
            }
        }

        /// <summary>
        /// The key is spelled VERSIONIN_INFO and the field must match it exactly; the English text
        /// is "Versioning Info".
        /// </summary>
        public static string VERSIONIN_INFO
        {
            get
            {
                if (DesignTime)
                    return "Versioning Info";
                else
                    return CurrentLanguage.VERSIONIN_INFO == null || CurrentLanguage.VERSIONIN_INFO == string.Empty ? "Versioning Info" : CurrentLanguage.VERSIONIN_INFO;
            }
        }

        /// <summary>
        /// Default "Versioning Type".
        /// </summary>
        public static string VERSIONING_TYPE
        {
            get
            {
                if (DesignTime)
                    return "Versioning Type";
                else
                    return CurrentLanguage.VERSIONING_TYPE == null || CurrentLanguage.VERSIONING_TYPE == string.Empty ? "Versioning Type" : CurrentLanguage.VERSIONING_TYPE;
            }
        }

        /// <summary>
        /// "&amp;View" gives the access key V.
        /// </summary>
        public static string VIEW
        {
            get
            {
                if (DesignTime)
                    return "&View";
                else
                    return CurrentLanguage.VIEW == null || CurrentLanguage.VIEW == string.Empty ? "&View" : CurrentLanguage.VIEW;
            }
        }

        /// <summary>
        /// Default "Visual Styles".
        /// </summary>
        public static string VISUAL_STYLES
        {
            get
            {
                if (DesignTime)
                    return "Visual Styles";
                else
                    return CurrentLanguage.VISUAL_STYLES == null || CurrentLanguage.VISUAL_STYLES == string.Empty ? "Visual Styles" : CurrentLanguage.VISUAL_STYLES;
            }
        }

        /// <summary>
        /// Default "Word".
        /// </summary>
        public static string WORD
        {
            get
            {
                if (DesignTime)
                    return "Word";
                else
                    return CurrentLanguage.WORD == null || CurrentLanguage.WORD == string.Empty ? "Word" : CurrentLanguage.WORD;
            }
        }

        /// <summary>
        /// The key is one word, WORDWRAP, while the English text is "Word Wrap".
        /// </summary>
        public static string WORDWRAP
        {
            get
            {
                if (DesignTime)
                    return "Word Wrap";
                else
                    return CurrentLanguage.WORDWRAP == null || CurrentLanguage.WORDWRAP == string.Empty ? "Word Wrap" : CurrentLanguage.WORDWRAP;
            }
        }

        #endregion Localization
    }
}
