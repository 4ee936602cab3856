using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace VelvaBex
{
  public class Templates
  {
    private static string templateFolderName = Application.StartupPath + "\\templates\\";
    private const string defaultTemplateFilename = "blank.template";
    private const int fileNameMaxLength = 244;
    private string currentTemplateFilename;

    private class TemplateSettings
    {
      public string TemplateName;
      public string FileName;
    }

    private List<TemplateSettings> templates = new List<TemplateSettings>();

    public List<String> GetNames()
    {
      List<String> templateNames = new List<String>();

      // Starting with an empty array lets a missing or unreadable folder yield an empty list
      // instead of an exception.
      FileInfo[] fileInfos = new FileInfo[0];
      try
      {
        // find all template files in the templatefolder
        DirectoryInfo dirInfo = new DirectoryInfo(templateFolderName);
        fileInfos = dirInfo.GetFiles("*.template");
      }
      catch (Exception)
      {
        // if there is some problem loading the template files, then ignore.
      }

      // delete any values in the existing templates list.
      templates.Clear();

      // loop through all the file info objects and extract the template name from the file
      for (int index = 0; index < fileInfos.Length; index++)
      {
        // Only the bare file name is kept; every later read, save and delete prefixes it with the
        // templates folder again.
        string templatefilename = fileInfos[index].Name;
        string templateName = Templates.GetTemplateNameFromFile(templatefilename);

        TemplateSettings newTemp = new TemplateSettings();

        newTemp.TemplateName = templateName;
        newTemp.FileName = templatefilename;

        // The names list and the templates list are filled in the same order, so a position in the
        // returned list is also a valid index into templates until the next call clears it.
        templateNames.Add(newTemp.TemplateName);

        templates.Add(newTemp);
      }

      return templateNames;
    }

    public static string GetTemplateNameFromFile(string XMLFile)
    {
      XmlDocument xDoc = new XmlDocument();
      xDoc.XmlResolver = null;

      try
      {
        // load the xml file from its full directory location
        xDoc.Load(templateFolderName + XMLFile);

        // use the root element to create an xml element to work with
        XmlNodeList xNodeList = xDoc.GetElementsByTagName("template");

        // the root element contains the template name as an attribute
        if (xNodeList.Count > 0)
        {
          // The template name is read from the first attribute of the first "template" element,
          // whatever that attribute is called; a file without one throws and falls through to
          // null.
          return xNodeList[0].Attributes[0].Value;
        }
      }
      catch (Exception)
      {
        // ignore errors
      }
      // Null is returned for a missing, unreadable or malformed file and for one with no
      // "template" element, so callers and the names list may hold null entries.
      return null;
    }

    public string GetFileNameFromIndex(int index)
    {
      string filename = null;

      // An empty list gives null, which SetDefaultTemplate then stores as the default.
      if (templates != null && templates.Count > 0)
      {
        // The index is not range checked; a negative index or one past the end throws even when
        // the list is not empty.
        filename = templates[index].FileName;
      }

      return filename;
    }

    private int GetTemplatePosition(string templateName)
    {
      // An empty name never matches, so saving under an empty name always takes the new file path.
      if (templateName.Length > 0)
      {
        for (int index = 0; index < templates.Count; index++)
        {
          string thisTemplateName = templates[index].TemplateName;
          // The comparison is exact and case sensitive; the first match wins if two files carry
          // the same name.
          if (templateName == thisTemplateName)
          {
            return index;
          }
        }
      }
      return -1;
    }

    /// <summary>
    /// Get the name of the default template
    /// </summary>
    public string DefaultTemplateName
    {
      get
      {
        string templateFilename = currentTemplateFilename;
        // With no remembered file the lookup falls back to the blank template file in the same
        // folder.
        if (templateFilename == null || templateFilename.Length == 0)
        {
          templateFilename = defaultTemplateFilename;
        }

        // This re-reads the file on every access, so it may return null if the file has since been
        // deleted or broken.
        return Templates.GetTemplateNameFromFile(templateFilename);
      }
    }

    public void SetDefaultTemplate(int index)
    {
      currentTemplateFilename = GetFileNameFromIndex(index);

      // The chosen file name is written to user settings and saved at once, so it persists across
      // restarts; LoadDefaultTemplate reads it back from there.
      VelvaBex.Properties.Settings.Default.DefaultTemplateFilename = currentTemplateFilename;
      VelvaBex.Properties.Settings.Default.Save();
    }

    public Reminders LoadDefaultTemplate()
    {

      currentTemplateFilename = VelvaBex.Properties.Settings.Default.DefaultTemplateFilename;

      // A null or empty stored name makes the path point at the folder itself; the load then fails
      // inside the try and a blank reminder is returned.
      return LoadTemplate(currentTemplateFilename);
    }

    public Reminders LoadTemplate(string fileName)
    {
      Reminders reminder = new Reminders();

      // define all the variables that will be used to load the file
      XmlDocument xDoc = new XmlDocument();
      xDoc.XmlResolver = null;
      XmlElement xElem;
      string xValue = null;

      // Callers pass only the file name; the folder is always prepended here.
      fileName = templateFolderName + fileName;

      // Every field is optional: a missing element leaves the Reminders default in place, and any
      // exception stops loading with whatever fields were already set.
      try
      {
        // load the xml file from its full directory location
        xDoc.Load(fileName);

        // Load the Title
        xElem = xDoc.DocumentElement["title"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          reminder.Title = xValue;
        }

        // Load the Description
        xElem = xDoc.DocumentElement["description"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          reminder.Description = xValue;
        }

        // Load the AlertDateAndTime
        xElem = xDoc.DocumentElement["date-time"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          DateTime tempDateTime;
          // Parsing uses the current culture, matching the culture-dependent ToString used when
          // saving; the empty element written when the date is not stored fails to parse and
          // leaves the default.
          bool success = DateTime.TryParse(xValue, out tempDateTime);
          if (success)
          {
            reminder.AlertDateAndTime = tempDateTime;
          }
        }

        // Load the AlertPlaysSoundFile
        xElem = xDoc.DocumentElement["alert-plays-sound"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          // Only "true" in any letter case sets the flag; any other text, including empty, clears
          // it rather than keeping the default.
          if (xValue.ToLower() == "true")
          {
            reminder.AlertPlaysSoundFile = true;
          }
          else
          {
            reminder.AlertPlaysSoundFile = false;
          }
        }

        // Load the AlertIsRecurring
        xElem = xDoc.DocumentElement["alert-is-recurring"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          if (xValue.ToLower() == "true")
          {
            reminder.AlertIsRecurring = true;
          }
          else
          {
            reminder.AlertIsRecurring = false;
          }
        }

        // Load the AlertDisplaysWarnings
        xElem = xDoc.DocumentElement["alert-displays-warnings"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          if (xValue.ToLower() == "true")
          {
            reminder.AlertDisplaysWarnings = true;
          }
          else
          {
            reminder.AlertDisplaysWarnings = false;
          }
        }

        // Load the AlertRequiresConfirmation
        xElem = xDoc.DocumentElement["alert-requires-confirmation"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          if (xValue.ToLower() == "true")
          {
            reminder.AlertRequiresConfirmation = true;
          }
          else
          {
            reminder.AlertRequiresConfirmation = false;
          }
        }

        // Load the AlertActionsOnly
        xElem = xDoc.DocumentElement["alert-actions-only"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          if (xValue.ToLower() == "true")
          {
            reminder.AlertActionsOnly = true;
          }
          else
          {
            reminder.AlertActionsOnly = false;
          }
        }

        // Load the AlertIgnoreExpired
        xElem = xDoc.DocumentElement["alert-ignore-expired"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          if (xValue.ToLower() == "true")
          {
            reminder.AlertIgnoreExpired = true;
          }
          else
          {
            reminder.AlertIgnoreExpired = false;
          }
        }

        // Load the AlertStartsAProgram
        xElem = xDoc.DocumentElement["alert-starts-program"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          if (xValue.ToLower() == "true")
          {
            reminder.AlertStartsAProgram = true;
          }
          else
          {
            reminder.AlertStartsAProgram = false;
          }
        }

        // Load the AlertVisitsAnUrl
        xElem = xDoc.DocumentElement["alert-visits-url"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          if (xValue.ToLower() == "true")
          {
            reminder.AlertVisitsAnUrl = true;
          }
          else
          {
            reminder.AlertVisitsAnUrl = false;
          }
        }

        // Load the AlertHasOtherAction
        xElem = xDoc.DocumentElement["alert-other-action"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          if (xValue.ToLower() == "true")
          {
            reminder.AlertHasOtherAction = true;
          }
          else
          {
            reminder.AlertHasOtherAction = false;
          }
        }


        // Load the RecurrenceValue
        xElem = xDoc.DocumentElement["recurrence-value"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          int intValue = -1;
          // A failed parse sets intValue to 0, not -1, so unparsable text stores 0; only a literal
          // "-1" leaves the default unchanged.
          int.TryParse(xValue, out intValue);
          if (intValue != -1)
          {
            reminder.RecurrenceValue = intValue;
          }
        }

        // Load the RecurrenceType
        xElem = xDoc.DocumentElement["recurrence-type"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          Reminders.ReminderOccurrenceEnum eValue = Reminders.ReminderOccurrenceEnum.Minutes;
          // Enum.TryParse accepts names as written by ToString and also plain numbers, even ones
          // outside the defined members.
          if (Enum.TryParse<Reminders.ReminderOccurrenceEnum>(xValue, out eValue))
          {
            reminder.RecurrenceType = eValue;
          }
        }

        // Load the WarningValue
        xElem = xDoc.DocumentElement["warning-value"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          int intValue = -1;
          int.TryParse(xValue, out intValue);
          if (intValue != -1)
          {
            reminder.WarningValue = intValue;
          }
        }

        // Load the WarningType
        xElem = xDoc.DocumentElement["warning-type"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          Reminders.ReminderOccurrenceEnum eValue = Reminders.ReminderOccurrenceEnum.Minutes;
          if (Enum.TryParse<Reminders.ReminderOccurrenceEnum>(xValue, out eValue))
          {
            reminder.WarningType = eValue;
          }
        }

        // Load the SoundFileLocation
        xElem = xDoc.DocumentElement["sound-location"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          reminder.SoundFileLocation = xValue;
        }

        // Load the ExecutableLocation
        xElem = xDoc.DocumentElement["executable-location"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          reminder.ExecutableLocation = xValue;
        }

        // Load the ExecutableParameters
        xElem = xDoc.DocumentElement["executable-parameters"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          reminder.ExecutableParameters = xValue;
        }

        // Load the URL
        xElem = xDoc.DocumentElement["url"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          reminder.URL = xValue;
        }

        // Load the OtherAction
        xElem = xDoc.DocumentElement["other-action"];
        if (xElem != null)
        {
          xValue = xElem.InnerText;
          Reminders.OtherActionEnum eValue = Reminders.OtherActionEnum.LogOff;
          if (Enum.TryParse<Reminders.OtherActionEnum>(xValue, out eValue))
          {
            reminder.OtherAction = eValue;
          }
        }
      }
      catch (Exception)
      {
        // ignore errors and return a blank object
      }

      return reminder;
    }

    /// <summary>
    /// Returns false when the file could not be written, such as when the templates folder is missing.
    /// </summary>
    public bool SaveTemplate(string templateName, Reminders currentReminder, bool storeDateTime)
    {
      string fileName = null;

      // Start the XML document.
      XmlDocument xDoc = new XmlDocument();

      // set the document element and name it using the specified template name
      XmlElement root = xDoc.CreateElement("template");
      root.SetAttributeNode(xDoc.CreateAttribute("name"));
      root.SetAttribute("name", templateName);

      // transfer the current reminder into XML
      TurnReminderIntoXML(ref xDoc, root, currentReminder, storeDateTime);

      // we hope that an existing template exists
      int templatePosition = GetTemplatePosition(templateName);
      if (templatePosition != -1)
      {
        fileName = templateFolderName + templates[templatePosition].FileName;
      }
      else
      {
        // it appears that we are saving a new file.
        // remove all punctuation using regular expression.
        string tempFileName = System.Text.RegularExpressions.Regex.Replace(templateName, @"[^a-zA-Z0-9]", string.Empty);

        // a filename cannot be longer than 260 characters, so limit the name and extension to keep it under that limit
        if (tempFileName.Length > fileNameMaxLength)
        {
          tempFileName = tempFileName.Substring(0, fileNameMaxLength);
        }

        fileName = templateFolderName + tempFileName + ".template";

        // Two different template names that strip to the same text get separate files through this
        // counter.
        if (System.IO.File.Exists(fileName))
        {
          int j = 2;
          string baseFilename = templateFolderName + tempFileName;
          string newFileName = baseFilename + ".template";
          // The counter tries name2 up to name99; if all exist the last candidate, name99, is
          // overwritten.
          for (; System.IO.File.Exists(newFileName) && j < 100; j++)
          {
            newFileName = baseFilename + j + ".template";
          }

          fileName = newFileName;
        }
      }

      // Save the document to a file and auto-indent the output.
      try
      {
        xDoc.Save(fileName);

      }
      catch
      {
        // Nothing more can be done here if a template file fails; the caller tells the user.
        return false;
      }
      return true;
    }

    /// <summary>
    /// The name is relative to the templates folder; a missing file or any IO error is silently
    /// ignored.
    /// </summary>
    public void DeleteTemplate(string fileName)
    {
      try
      {
        string fullFileName = templateFolderName + fileName;
        System.IO.File.Delete(fullFileName);

      }
      catch
      {
      }
    }

    /// <summary>
    /// Every element is always written, even when empty, so LoadTemplate finds each tag; element
    /// names here must match the ones LoadTemplate looks up.
    /// </summary>
    static void TurnReminderIntoXML(ref XmlDocument xml, XmlElement rootElement, Reminders currentReminder, bool allowDateTime)
    {
      XmlElement newElem;
      XmlText newText;

      //Create a new node for Title.
      newElem = xml.CreateElement("title");
      newText = xml.CreateTextNode(currentReminder.Title);
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for Description.
      newElem = xml.CreateElement("description");
      newText = xml.CreateTextNode(currentReminder.Description);
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for DateAndTime.
      newElem = xml.CreateElement("date-time");
      // When the date is not stored the element is still written but left empty, so loading keeps
      // the reminder's default date.
      if (allowDateTime)
      {
        // This uses the current culture's format, so a template saved under one regional setting
        // may not parse under another.
        newText = xml.CreateTextNode(currentReminder.AlertDateAndTime.ToString());
        newElem.AppendChild(newText);
      }
      rootElement.AppendChild(newElem);

      //Create a new node for AlertPlaysSoundFile.
      newElem = xml.CreateElement("alert-plays-sound");
      // bool.ToString gives "True" or "False", which the loader compares case-insensitively.
      newText = xml.CreateTextNode(currentReminder.AlertPlaysSoundFile.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for AlertIsRecurring.
      newElem = xml.CreateElement("alert-is-recurring");
      newText = xml.CreateTextNode(currentReminder.AlertIsRecurring.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for AlertDisplaysWarnings.
      newElem = xml.CreateElement("alert-displays-warnings");
      newText = xml.CreateTextNode(currentReminder.AlertDisplaysWarnings.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for AlertRequiresConfirmation.
      newElem = xml.CreateElement("alert-requires-confirmation");
      newText = xml.CreateTextNode(currentReminder.AlertRequiresConfirmation.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for AlertActionsOnly.
      newElem = xml.CreateElement("alert-actions-only");
      newText = xml.CreateTextNode(currentReminder.AlertActionsOnly.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for AlertIgnoreExpired.
      newElem = xml.CreateElement("alert-ignore-expired");
      newText = xml.CreateTextNode(currentReminder.AlertIgnoreExpired.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for AlertStartsAProgram.
      newElem = xml.CreateElement("alert-starts-program");
      newText = xml.CreateTextNode(currentReminder.AlertStartsAProgram.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for AlertVisitsAnUrl.
      newElem = xml.CreateElement("alert-visits-url");
      newText = xml.CreateTextNode(currentReminder.AlertVisitsAnUrl.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for AlertHasOtherAction.
      newElem = xml.CreateElement("alert-other-action");
      newText = xml.CreateTextNode(currentReminder.AlertHasOtherAction.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for RecurrenceValue.
      newElem = xml.CreateElement("recurrence-value");
      newText = xml.CreateTextNode(currentReminder.RecurrenceValue.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for RecurrenceType.
      newElem = xml.CreateElement("recurrence-type");
      newText = xml.CreateTextNode(currentReminder.RecurrenceType.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for WarningValue.
      newElem = xml.CreateElement("warning-value");
      newText = xml.CreateTextNode(currentReminder.WarningValue.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for WarningType.
      newElem = xml.CreateElement("warning-type");
      newText = xml.CreateTextNode(currentReminder.WarningType.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for SoundFileLocation.
      newElem = xml.CreateElement("sound-location");
      newText = xml.CreateTextNode(currentReminder.SoundFileLocation);
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for ExecutableLocation.
      newElem = xml.CreateElement("executable-location");
      newText = xml.CreateTextNode(currentReminder.ExecutableLocation);
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for ExecutableParameters.
      newElem = xml.CreateElement("executable-parameters");
      newText = xml.CreateTextNode(currentReminder.ExecutableParameters);
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for URL.
      newElem = xml.CreateElement("url");
      newText = xml.CreateTextNode(currentReminder.URL);
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      //Create a new node for OtherAction.
      newElem = xml.CreateElement("other-action");
      newText = xml.CreateTextNode(currentReminder.OtherAction.ToString());
      newElem.AppendChild(newText);
      rootElement.AppendChild(newElem);

      // The root is attached last, after all children are added, making it the document element
      // that Save writes.
      xml.AppendChild(rootElement);
    }
  }
}
