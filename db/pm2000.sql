-- The PM2000 tables and columns that LordeVex reads and changes.
CREATE TABLE goods (
	serial_no INT AUTO_INCREMENT PRIMARY KEY,
	name VARCHAR(100) NOT NULL DEFAULT '',
	barcode VARCHAR(30) NOT NULL DEFAULT '',
	drugcode VARCHAR(20) NOT NULL,
	unit_name VARCHAR(20) NOT NULL DEFAULT '',
	sale_unit INT NOT NULL DEFAULT 1,
	qty INT NOT NULL DEFAULT 0
);

-- The main row of each product code plus its history rows.
CREATE TABLE goods_unit (
	serial_no INT AUTO_INCREMENT PRIMARY KEY,
	change_date DATE NOT NULL,
	name VARCHAR(100) NOT NULL DEFAULT '',
	barcode VARCHAR(30) NOT NULL DEFAULT '',
	drugcode VARCHAR(20) NOT NULL,
	unit VARCHAR(20) NOT NULL DEFAULT '',
	sale_unit INT NOT NULL DEFAULT 1,
	pack_cnt INT NOT NULL DEFAULT 1,
	sale_price INT NOT NULL DEFAULT 0,
	purchase_price INT NOT NULL DEFAULT 0
);

-- Stock receipts.
CREATE TABLE warehouse (
	serial_no INT AUTO_INCREMENT PRIMARY KEY,
	in_date DATE NOT NULL,
	drugcode VARCHAR(20) NOT NULL,
	qty INT NOT NULL DEFAULT 0
);

CREATE TABLE sale_main (
	order_no VARCHAR(20) PRIMARY KEY,
	sale_date DATETIME NOT NULL,
	seller VARCHAR(50) NOT NULL DEFAULT '',
	customer VARCHAR(50) NOT NULL DEFAULT '',
	etc_amt INT NOT NULL DEFAULT 0,
	otc_amt INT NOT NULL DEFAULT 0,
	total_amt INT NOT NULL DEFAULT 0
);

CREATE TABLE sale_sub (
	serial_no INT AUTO_INCREMENT PRIMARY KEY,
	order_no VARCHAR(20) NOT NULL,
	drugcode VARCHAR(20) NOT NULL,
	unit_name VARCHAR(20) NOT NULL DEFAULT '',
	sale_unit INT NOT NULL DEFAULT 1,
	qty INT NOT NULL DEFAULT 0,
	price INT NOT NULL DEFAULT 0,
	amt INT NOT NULL DEFAULT 0
);

-- appr_type: 1 card, 2 cash receipt. add_up: one approval number paying several sales.
CREATE TABLE appr (
	serial_no INT AUTO_INCREMENT PRIMARY KEY,
	appr_date DATETIME NOT NULL,
	appr_type TINYINT NOT NULL,
	track2 VARCHAR(40) NOT NULL DEFAULT '',
	appr_no VARCHAR(20) NOT NULL,
	amt INT NOT NULL DEFAULT 0,
	add_up TINYINT NOT NULL DEFAULT 0,
	cancel TINYINT NOT NULL DEFAULT 0
);
