SET client_encoding = 'UTF8';
CREATE TABLE Categories (
    CategoryID smallint PRIMARY KEY,
    CategoryName varchar(15) NOT NULL
);
CREATE TABLE Products (
    ProductID integer PRIMARY KEY,
    ProductName varchar(40) NOT NULL,
    UnitPrice numeric(10,2) NOT NULL,
    CategoryID smallint REFERENCES Categories (CategoryID)
);
INSERT INTO Categories VALUES
(1, 'Beverages'), (2, 'Condiments'), (3, 'Confections'), (4, 'Dairy Products'),
(5, 'Grains/Cereals'), (6, 'Meat/Poultry'), (7, 'Produce'), (8, 'Seafood');
INSERT INTO Products VALUES
(1, 'Chai', 18.00, 1), (2, 'Chang', 19.00, 1), (3, 'Aniseed Syrup', 10.00, 2),
(16, 'Pavlova', 17.45, 3), (24, 'Guaraná Fantástica', 4.50, 1), (34, 'Sasquatch Ale', 14.00, 1),
(35, 'Steeleye Stout', 18.00, 1), (38, 'Côte de Blaye', 263.50, 1), (39, 'Chartreuse verte', 18.00, 1),
(43, 'Ipoh Coffee', 46.00, 1), (67, 'Laughing Lumberjack Lager', 14.00, 1), (70, 'Outback Lager', 15.00, 1),
(75, 'Rhönbräu Klosterbier', 7.75, 1), (76, 'Lakkalikööri', 18.00, 1);
