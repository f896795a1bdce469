/*
 * Holds one translation as a flat set of public string fields whose names match the ones
 * KGlobalizer reads from its current language, plus a language code and an author string. The two
 * underscore-wrapped fields start as empty strings. Every text field starts as null, which
 * KGlobalizer treats the same as empty and replaces with its English default. Nothing here loads
 * or checks values, so whatever code fills the fields decides what each KGlobalizer getter returns
 * once DesignTime is false.
 */
namespace Pririza
{
    /// <summary>
    /// Used as the base class for all Language classes.
    /// </summary>
    public class LanguageBase
    {
        /// <summary>
        /// Copied into KGlobalizer.CurLang by SetLanguage; left at its empty default, CurLang
        /// becomes empty too. No text getter reads it.
        /// </summary>
        public string _LANG_CODE_ = string.Empty;
        /// <summary>
        /// Starts as an empty string, unlike the text fields below, which start as null.
        /// </summary>
        public string _AUTHOR_ = string.Empty;

        /// <summary>
        /// Text fields start as null. Leaving one null or setting it to "" makes KGlobalizer fall
        /// back to English, while any other value, even a single space, is shown exactly as stored.
        /// </summary>
        public string ABOUT;
        public string ADD;
        public string ADD_LANGUAGE;
        public string ADD_REFERENCES;
        public string ADD_VARIABLE;
        public string ALIGNMENT;
        public string AUTO_BACKUP;
        public string AUTO_UPDATE;
        public string AUTO_UPDATE_INFO;
        public string AUTO_VERSIONING;
        public string AUTOMATIC_SELECTION;
        public string BACKUP;
        public string BACKUP_EVERY;
        /// <summary>
        /// BOTTOMS through TOPS, the six plural side labels, are independent fields; translating
        /// one fills in none of the others.
        /// </summary>
        public string BOTTOMS;
        public string BRING_NODE_TO_VIEW;
        public string BRING_TO_FRONT;
        public string BROWSE;
        public string BUILD;
        public string CANCEL;
        public string CANT_CONVERT;
        public string CENTER_VIEW;
        public string CENTERS;
        public string CHECKING_FOR_UPDATES;
        public string CHECKING_PROJECT;
        public string CLEAR;
        public string CLOSE;
        public string CLOSE_ALL;
        public string CLOSE_ALL_BUT_THIS;
        /// <summary>
        /// Placed before CLOSE_CONTAINER rather than in alphabetical order; KGlobalizer reads each
        /// field by name, so field order has no effect.
        /// </summary>
        public string CLOSE_GLOBALIZER_WARNING;
        public string CLOSE_CONTAINER;
        public string CLOSE_GLOBALIZER;
        public string CLOSE_PROJECT;
        public string CLOSE_PROJECT_WARNING;
        public string CODE_EDITOR;
        public string COMMENT;
        public string COMMENT_COLOR;
        public string COMMENT_FONT_SIZE;
        public string COMMENT_POSITION;
        public string COMMENTS;
        public string COMPANY;
        /// <summary>
        /// KGlobalizer.COMPILEING_PROJECT reads this field by this exact name, so renaming one
        /// without the other stops the code from compiling.
        /// </summary>
        public string COMPILEING_PROJECT;
        public string COMPILER_ERRORS;
        public string CONTAINER_PASTE_ERR;
        /// <summary>
        /// A translation for a caption like this may include its own &amp; to choose an access key;
        /// KGlobalizer returns the string unchanged.
        /// </summary>
        public string COPY;
        public string COPY_NAME;
        public string COPYRIGHT;
        public string CREATE_CONTAINER;
        public string CREATE_CONTROL_REFERENCE;
        public string CREDITS;
        /// <summary>
        /// Default "Cu&amp;t" in KGlobalizer; a translation picks its own access key letter, or
        /// none by leaving out the &amp;.
        /// </summary>
        public string CUT;
        public string DEFAULT_LANGUAGE;
        public string DEFAULT_REFERENCES;
        public string DELETE;
        public string DELETE_FORM;
        public string DELETE_FORM_WARNING;
        public string DESCRIPTION;
        public string DESIGNER;
        public string DIRECTORY;
        public string DOWNLOADING;
        public string DUPLICATE;
        public string EDIT;
        public string EDIT_ALL;
        public string EMBEDDED_RESOURCES;
        public string ENABLE_AUTO_BACKUP;
        public string ENABLE_AUTO_UPDATE;
        public string ENABLE_GLOBALIZER;
        public string ENABLE_VISUAL_STYLES;
        public string EQUAL_HSPACING;
        public string EQUAL_VSPACING;
        public string ERROR;
        public string ERROR_APP_OPEN;
        public string ERROR_MSG;
        public string ERROR_SPLASH_STARTUP_SAME;
        public string ERROR_VERSION_CONTAINS_LETTERS;
        public string ERROR_VERSION_TOO_LONG;
        public string ERRORS;
        public string EVENTS;
        public string EXIT;
        public string EXTEND_NODE_WITH_TEXT;
        public string EXTENSION_LOAD_FAIL;
        public string EXTENSIONS;
        /// <summary>
        /// Holds a whole sentence rather than a label; an empty value brings back the long English
        /// sentence.
        /// </summary>
        public string FATAL_ERROR;
        public string FEEDBACK;
        public string FILE;
        public string FIND;
        public string FIND_NEXT;
        public string FIND_NODE;
        public string FORM;
        public string FORMATTING_CODE;
        public string FORMS;
        public string FOUND;
        public string GENERAL;
        public string GENERATING_CODE;
        public string GENERATING_FORMS_CODE;
        public string GENERATING_GRAPHS_CODE;
        public string GETTING_EXTERNAL_CODE;
        public string GLOBALIZER;
        public string GLOBALIZING;
        public string GRAPH;
        public string GRAPHS;
        public string HELP;
        public string ICON;
        public string ID;
        public string INFORMATION;
        public string INITIALIZING;
        public string INSTALLED_SOFTWARE;
        public string INSTANCES;
        public string LANGUAGES;
        public string LATEST_NEWS;
        public string LATEST_TUTORIALS;
        public string LAYOUT;
        public string LEFTS;
        public string LICENSE_INFORMATION;
        /// <summary>
        /// The English default ends with ": ", so a translation needs its own separator too,
        /// because the getter adds nothing after it.
        /// </summary>
        public string LINK_COUNT;
        public string LOAD_LAST_PROJECT_ON_STARTUP;
        public string LOAD_FAIL;
        public string LINKS_ADDED;
        public string LINKS_REMOVED;
        public string LOADED;
        public string LOADING;
        public string LOADING_EXTENSIONS;
        public string MAJOR;
        public string MAXIMIZE;
        public string MENU_CLEAR_RECENT;
        public string MENU_CLOSE_PROJECT;
        public string MENU_ERRORS;
        public string MENU_FORMS;
        public string MENU_GRAPH;
        public string MENU_PROJECT_PROPERTIES;
        public string MENU_PROPERTIES;
        public string MENU_TOOLBOX;
        public string MIDDLES;
        public string MINIMIZE_RESTORE;
        public string MINOR;
        public string MINUTES;
        public string MODIFY_AND_RUN;
        public string MSG_ENTER_PROJECT_LOCATION;
        public string MSG_ENTER_PROJECT_NAME;
        public string MSG_PROJECT_EXISTS;
        public string NAME;
        public string NEW_FORM;
        public string NEW_PROJECT;
        public string NO_FORMS;
        public string NO_FORMS_ERROR;
        public string NO_STARTUP_FORM_ERROR;
        public string NO_FORMS_ERROR_DESC;
        public string NO_STARTUP_FORM;
        public string NO_UPDATES;
        public string NODE;
        /// <summary>
        /// Same trailing-separator rule as LINK_COUNT.
        /// </summary>
        public string NODE_COUNT;
        public string NODES_ADDED;
        public string NODES_COPIED;
        public string NODES_CUT;
        public string NODES_EXCLUDED;
        public string NODES_REMOVED;
        /// <summary>
        /// Separate from PROPERTIES although both default to "Properties", so a single language can
        /// word the two differently.
        /// </summary>
        public string OBJECT_PROPERTIES;
        public string OK;
        public string OPEN_PROJECT;
        public string OPEN_CONTAINER;
        public string OPTIMIZING;
        public string OPTIONS;
        public string OUTPUT;
        public string OUTPUT_PATH;
        public string PASTE;
        /// <summary>
        /// Plain text field; it has no connection to KGlobalizer.LanguagesPath.
        /// </summary>
        public string PATH;
        public string PORTS;
        public string PREVIEW;
        public string PRIVILEGES;
        public string PROJECT;
        public string PROJECT_DIRECTORY;
        public string PROJECT_LOCATION;
        public string PROJECT_NAME;
        public string PROJECT_PROPERTIES;
        public string PROJECT_SETTINGS;
        public string PROJECT_TITLE;
        public string PROJECT_TYPE;
        public string PROPERTIES;
        public string PROTECT;
        public string PROTECTING;
        public string PROTECTION;
        public string PROTECTION_FAILED;
        public string PROTECTION_SUCCESSFUL;
        public string PROTECTION_TYPES;
        public string READING_FILE;
        public string READY;
        public string RECENT_PROJECTS;
        public string REDO;
        public string REFERENCES;
        public string REGISTER;
        public string REMOVE;
        public string REMOVE_LANGUAGE;
        public string REMOVE_REFERENCES;
        public string REMOVE_VARIABLE;
        public string REPORT_ERRORS_AUTO;
        public string REQUIRES_ADMIN_PRIVILEGES;
        public string RESET_VIEW;
        public string RESOURCES;
        public string REVISION;
        public string RIGHTS;
        public string RUN;
        public string RUNNING_PROJECT;
        public string SAME_HEIGHT;
        public string SAME_SIZE;
        public string SAME_WIDTH;
        public string SAVE;
        public string SAVE_BEFORE_BACKUP;
        public string SAVE_BEFORE_CLOSING;
        public string SAVE_FORM;
        public string SAVE_PROJECT;
        public string SAVE_SELECTED_NODES;
        public string SAVE_SNAPSHOT;
        public string SAVED;
        public string SAVING;
        public string SAVING_OPTIONS;
        public string SAVING_OPTIONS_INFO;
        public string SECONDS;
        public string SELECTALL;
        public string SEND_TO_BACK;
        public string SETTINGS;
        public string SHOW;
        public string SHOW_COMMENTS;
        public string SHOW_LINE_NUMBERS;
        public string SINGLE_INSTANCE;
        public string SIZE;
        public string SIZE_TOGRID;
        public string SPACING;
        public string SPLASH_SCREEN;
        public string START_PAGE;
        public string STARTUP_FORM;
        public string SUCCESS;
        public string SUPPORT;
        /// <summary>
        /// The English default is lower-case "to" with no spaces around it; a translation should
        /// follow the same form.
        /// </summary>
        public string TO;
        public string TOOLBOX;
        public string TOOLS;
        public string TOPS;
        public string TRADEMARK;
        public string TRANSLATION;
        public string TYPE;
        public string UNCOMMENT;
        public string UNDO;
        public string UNSAVED_CHANGES;
        public string UPDATE;
        public string UPDATE_AVAILABLE;
        public string UPDATE_OPTIONS;
        public string UPGRADE_TO_PRO;
        public string USING;
        public string USING_DIRECTIVE;
        public string VERSION;
        /// <summary>
        /// Named exactly as KGlobalizer.VERSIONIN_INFO reads it; the English default is "Versioning
        /// Info".
        /// </summary>
        public string VERSIONIN_INFO;
        public string VERSIONING_TYPE;
        public string VIEW;
        public string VISUAL_STYLES;
        public string WORD;
        /// <summary>
        /// Read by KGlobalizer.WORDWRAP, whose English default is "Word Wrap".
        /// </summary>
        public string WORDWRAP;
    }
}
