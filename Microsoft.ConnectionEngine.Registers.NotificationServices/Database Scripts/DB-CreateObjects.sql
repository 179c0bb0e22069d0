-- Objects of the change notification service instance in the service provider register database.
CREATE TABLE ServiceProviderChangeNotification (
    NotificationID int NOT NULL PRIMARY KEY,
    ServiceProviderID varchar(50) NOT NULL,
    ChangeType varchar(20) NOT NULL,
    ChangeTime datetime NOT NULL
);
