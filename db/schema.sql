-- The attendance program's database, its user and its tables.
CREATE DATABASE IF NOT EXISTS daycare;
CREATE USER IF NOT EXISTS 'daycare'@'localhost' IDENTIFIED BY 'daycare';
GRANT ALL ON daycare.* TO 'daycare'@'localhost';
USE daycare;

CREATE TABLE IF NOT EXISTS client_groups (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(100) NOT NULL);
CREATE TABLE IF NOT EXISTS clients (id INT AUTO_INCREMENT PRIMARY KEY, last_name VARCHAR(100) NOT NULL, first_mid_name VARCHAR(100) NOT NULL, group_id INT NOT NULL DEFAULT 0, remote_id INT NULL);
CREATE TABLE IF NOT EXISTS user_groups (user_login VARCHAR(100) NOT NULL, group_id INT NOT NULL, PRIMARY KEY (user_login, group_id));
CREATE TABLE IF NOT EXISTS service_groups (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(100) NOT NULL);
CREATE TABLE IF NOT EXISTS service_group_clients (service_group_id INT NOT NULL, remote_id INT NOT NULL, PRIMARY KEY (service_group_id, remote_id));
-- provider_type: 0 = Source, 1 = CCSP
CREATE TABLE IF NOT EXISTS medicaid_providers (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(50) NOT NULL, full_name VARCHAR(200) NOT NULL, provider_type INT NOT NULL);
-- week_days: the DayOfWeek digits attended ("135" = Mon, Wed, Fri); shift: the code of a scheduled day ("1".."4" or "V")
CREATE TABLE IF NOT EXISTS adh_activities (id INT AUTO_INCREMENT PRIMARY KEY, client_id INT NOT NULL, program_id INT NOT NULL, loc INT NOT NULL, date_from DATE NOT NULL, date_to DATE NULL, week_days VARCHAR(7) NOT NULL, shift VARCHAR(2) NOT NULL);
-- status: 0 = Planed, 1 = Visited, 2 = Canceled; code: the shift, or the cancel reason of a canceled visit
CREATE TABLE IF NOT EXISTS visits (id INT AUTO_INCREMENT PRIMARY KEY, client_id INT NOT NULL, date DATE NOT NULL, code VARCHAR(2) NOT NULL, status INT NOT NULL, KEY (date, client_id));
CREATE TABLE IF NOT EXISTS custom_visits (client_id INT NOT NULL, date DATE NOT NULL, PRIMARY KEY (client_id, date));
CREATE TABLE IF NOT EXISTS client_operations (client_id INT NOT NULL, date DATE NOT NULL);
CREATE TABLE IF NOT EXISTS care_records (client_id INT NOT NULL, date DATE NOT NULL, note TEXT NOT NULL, PRIMARY KEY (client_id, date));
CREATE TABLE IF NOT EXISTS sofs (id INT AUTO_INCREMENT PRIMARY KEY, client_id INT NOT NULL, date DATE NOT NULL, note TEXT NOT NULL);
