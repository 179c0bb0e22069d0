-- Drops the objects that DB-CreateObjects.sql made.
DROP TABLE ServiceProviderChangeNotification;
